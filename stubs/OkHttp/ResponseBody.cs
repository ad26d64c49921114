// Stands in for OkHttp.ResponseBody: the body of a response, read once as a stream of bytes from Source(). A
// subclass may wrap another body (to count what is read, for example).
using System;
using System.IO;
using System.Text;
using OkHttp.Okio;

namespace OkHttp
{
	public abstract class ResponseBody : IDisposable
	{
		protected ResponseBody()
		{
		}

		/// <summary>
		/// The Content-Type of the body, or null when the server named none.
		/// </summary>
		public abstract MediaType ContentType();

		/// <summary>
		/// The number of bytes of the body, or -1 when it is not known.
		/// </summary>
		public abstract long ContentLength();

		public abstract IBufferedSource Source();

		public byte[] Bytes()
		{
			using (var source = Source())
			{
				return source.ReadByteArray();
			}
		}

		public void Close()
		{
			Source().Close();
		}

		public void Dispose()
		{
			Close();
		}

		/// <summary>
		/// A body of the given type and length reading from content.
		/// </summary>
		public static ResponseBody Create(MediaType contentType, long contentLength, IBufferedSource content)
		{
			if (content == null)
				throw new ArgumentNullException(nameof(content));
			return new SourceResponseBody(contentType, contentLength, content);
		}

		sealed class SourceResponseBody : ResponseBody
		{
			readonly MediaType _contentType;
			readonly long _contentLength;
			readonly IBufferedSource _source;

			public SourceResponseBody(MediaType contentType, long contentLength, IBufferedSource source)
			{
				_contentType = contentType;
				_contentLength = contentLength;
				_source = source;
			}

			public override MediaType ContentType()
			{
				return _contentType;
			}

			public override long ContentLength()
			{
				return _contentLength;
			}

			public override IBufferedSource Source()
			{
				return _source;
			}
		}
	}
}
