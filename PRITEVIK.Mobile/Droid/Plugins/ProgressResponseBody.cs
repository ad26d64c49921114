using System.Threading;
using OkHttp;
using OkHttp.Okio;

namespace PRITEVIK.Mobile.Droid.Plugins
{
	/// <summary>
	/// Wraps another response body so reads are reported to a progress listener and observe a
	/// cancellation token; type, length and bytes come from the wrapped body.
	/// </summary>
	public class ProgressResponseBody : ResponseBody
	{
		private readonly ProgressListener _progressListener;
		private readonly CancellationToken _cancellationToken;
		private readonly ResponseBody _responseBody;
		private IBufferedSource _bufferedSource;

		/// <inheritdoc />
		public ProgressResponseBody(ResponseBody responseBody, ProgressListener progressListener, CancellationToken cancellationToken)
		{
			_responseBody = responseBody;
			_progressListener = progressListener;
			_cancellationToken = cancellationToken;
		}

		/// <summary>
		/// Returns the Content-Type header for this body.
		/// </summary>
		public override MediaType ContentType()
		{
			return _responseBody.ContentType();
		}

		/// <summary>
		/// Returns the source, which can be used to stream the HTTP body.
		/// </summary>
		public override IBufferedSource Source()
		{
			if (_bufferedSource == null)
			{
				// Built once and cached, so every caller reads through the same buffered source
				// and progress is not counted twice.
				_bufferedSource = Okio.Buffer(Source(_responseBody.Source()));
			}

			return _bufferedSource;
		}

		/// <summary>
		/// Get the source.
		/// </summary>
		private ISource Source(IBufferedSource source)
		{
			// The wrapped body is passed along with the listener and token so the forwarding
			// source can report progress against it and stop when cancelled.
			return new ProgressForwardingSource(source, _progressListener, _responseBody, _cancellationToken);
		}

		/// <summary>
		/// Returns the byte-length of the body.
		/// </summary>
		public override long ContentLength()
		{
			return _responseBody.ContentLength();
		}
	}
}
