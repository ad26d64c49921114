using System;

namespace PRITEVIK.Mobile.Droid.Plugins
{
	/// <summary>
	/// Told how far the reading of a response body has come.
	/// </summary>
	public class ProgressListener
	{
		private readonly Action<long, long, bool> _update;

		/// <param name="update">Gets the bytes read so far, the body's length (-1 when unknown) and
		/// whether the body has been read to its end.</param>
		public ProgressListener(Action<long, long, bool> update)
		{
			_update = update;
		}

		public virtual void Update(long bytesRead, long contentLength, bool done)
		{
			_update?.Invoke(bytesRead, contentLength, done);
		}
	}
}
