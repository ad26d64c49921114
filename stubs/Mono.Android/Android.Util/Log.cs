// Stands in for Android.Util.Log of Mono.Android: the device log (logcat). Lines go to standard error when the
// environment variable ANDROID_LOG is set.
using System;

namespace Android.Util
{
	public static partial class Log
	{
		static readonly bool echo = Environment.GetEnvironmentVariable ("ANDROID_LOG") != null;

		static int Write (char level, string tag, string msg)
		{
			var line = level + "/" + tag + ": " + msg;
			if (echo)
				Console.Error.WriteLine (line);
			return line.Length;
		}

		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
	}
}
