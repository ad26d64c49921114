// Stands in for MvvmCross 5's MvxTrace (MvvmCross.Platform.Platform): hands trace lines to the IMvxTrace registered in
// the IoC container, or, when there is none, to System.Diagnostics.Debug.
using System;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Platform.Platform
{
	public static class MvxTrace
	{
		public const string DefaultTag = "mvx";

		[ThreadStatic]
		private static bool _tracing;

		public static void Warning(string message, params object[] args)
		{
			Trace(MvxTraceLevel.Warning, message, args);
		}

		public static void Error(string message, params object[] args)
		{
			Trace(MvxTraceLevel.Error, message, args);
		}

		public static void Trace(MvxTraceLevel level, string message, params object[] args)
		{
			TaggedTrace(level, DefaultTag, message, args);
		}

		public static void TaggedTrace(MvxTraceLevel level, string tag, string message, params object[] args)
		{
			// A writer that traces while it is being built or while it writes goes to Debug, not back to itself.
			if (_tracing)
			{
				WriteDebug(level, tag, message, args);
				return;
			}

			_tracing = true;
			try
			{
				object writer;
				if (MvxSimpleIoCContainer.Instance.TryResolve(typeof(IMvxTrace), out writer) && writer != null)
				{
					if (args == null || args.Length == 0)
					{
						((IMvxTrace)writer).Trace(level, tag, message);
					}
					else
					{
						((IMvxTrace)writer).Trace(level, tag, message, args);
					}
				}
				else
				{
					WriteDebug(level, tag, message, args);
				}
			}
			finally
			{
				_tracing = false;
			}
		}

		private static void WriteDebug(MvxTraceLevel level, string tag, string message, object[] args)
		{
			System.Diagnostics.Debug.WriteLine(tag + ":" + level + ":" + Format(message, args));
		}

		/// <summary>
		/// The message as it is when no arguments come with it; a message that is not a valid format string
		/// keeps its text, followed by the arguments.
		/// </summary>
		internal static string Format(string message, object[] args)
		{
			if (args == null || args.Length == 0)
			{
				return message;
			}

			try
			{
				return string.Format(message, args);
			}
			catch (FormatException)
			{
				return message + " " + string.Join(" ", args);
			}
		}
	}
}
