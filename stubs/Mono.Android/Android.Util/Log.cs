// Stands in for Android.Util.Log of Mono.Android: the device log (logcat). Lines go to standard error when the
// environment variable ANDROID_LOG is set, and are kept (the last 1000) for a host or test to read.
using System;
using System.Collections.Generic;

namespace Android.Util
{
	public static partial class Log
	{
		static readonly Queue<string> lines = new Queue<string> ();
		static readonly bool echo = Environment.GetEnvironmentVariable ("ANDROID_LOG") != null;

		static int Write (char level, string tag, string msg)
		{
			var line = level + "/" + tag + ": " + msg;
			lock (lines) {
				lines.Enqueue (line);
				while (lines.Count > 1000)
					lines.Dequeue ();
			}
			if (echo)
				Console.Error.WriteLine (line);
			return line.Length;
		}

		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
		public static int Info (string tag, string format, params object[] args) => Write ('I', tag, string.Format (format, args));
		public static int Error (string tag, string format, params object[] args) => Write ('E', tag, string.Format (format, args));
	}
}
