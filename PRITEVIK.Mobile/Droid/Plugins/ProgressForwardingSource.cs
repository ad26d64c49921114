using System.Threading;
using OkHttp;
using OkHttp.Okio;

namespace PRITEVIK.Mobile.Droid.Plugins
{
	/// <summary>
	/// Hands reads on to the body's source, counting the bytes: after each read the listener is
	/// told the total so far against the body's length. A cancelled token stops the next read with
	/// an OperationCanceledException.
	/// </summary>
	public class ProgressForwardingSource : ForwardingSource
	{
		private readonly ProgressListener _progressListener;
		private readonly ResponseBody _responseBody;
		private readonly CancellationToken _cancellationToken;
		private long _totalBytesRead;

		public ProgressForwardingSource(ISource source, ProgressListener progressListener, ResponseBody responseBody, CancellationToken cancellationToken)
			: base(source)
		{
			_progressListener = progressListener;
			_responseBody = responseBody;
			_cancellationToken = cancellationToken;
		}

		public override long Read(OkBuffer sink, long byteCount)
		{
			_cancellationToken.ThrowIfCancellationRequested();

			long bytesRead = base.Read(sink, byteCount);

			// -1 marks the end of the body; it adds nothing to the count.
			if (bytesRead != -1)
			{
				_totalBytesRead += bytesRead;
			}

			_progressListener?.Update(_totalBytesRead, _responseBody.ContentLength(), bytesRead == -1);

			return bytesRead;
		}
	}
}
