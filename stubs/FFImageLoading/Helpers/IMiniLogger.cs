// Stands in for FFImageLoading.Helpers.IMiniLogger and MiniLogger: where image tasks report what went wrong.
using System;

namespace FFImageLoading.Helpers
{
	public interface IMiniLogger
	{
		void Error(string errorMessage, Exception ex);
	}

	/// <summary>
	/// Writes to the standard error stream, as the device's log would show it.
	/// </summary>
	public class MiniLogger : IMiniLogger
	{
		public void Error(string errorMessage, Exception ex)
		{
			Console.Error.WriteLine("FFImageLoading: " + errorMessage + (ex != null ? Environment.NewLine + ex : ""));
		}
	}
}
