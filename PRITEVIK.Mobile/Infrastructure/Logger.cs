/*
 * Formats each log entry as one line, writes it to the console and then hands it to the base
 * class's memory log.
 */
using System;
using System.Threading;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;

namespace PRITEVIK.Mobile.Infrastructure
{
    [AutoRegister]
	public class Logger : LoggerBase, ILogger
	{
		/// <summary>
		/// Filled with the thread id, then 1 or 0 for background, then 1 or 0 for thread pool, e.g.
		/// Thread 7:1,0.
		/// </summary>
		const string THREAD_INFO_FORMAT = "Thread {0}:{1},{2}";
		const string LOG_FORMAT = "{0} {1} @ {2}, {3}";

		protected TimeSpan UpTime
		{
			get
			{
				return DateTime.Now - System.Diagnostics.Process.GetCurrentProcess().StartTime;
			}		
		}

		public override void Log(LogLevel level, string message, Type callingType, Exception ex, string callerMethodName)
		{
			var threadInfo = "";
			try
			{
				var thread = Thread.CurrentThread;
				// Managed thread id 1 is reported as Main thread rather than by number.
				if(thread.ManagedThreadId == 1)
				{
					threadInfo = "Main thread";
				}
				else
				{
					threadInfo = string.Format(THREAD_INFO_FORMAT, thread.ManagedThreadId, thread.IsBackground ? 1 : 0, thread.IsThreadPoolThread ? 1 : 0);
				}					
			}
			catch{}

			var type = callingType?.FullName;
			var fullMethodName = "";
			if(type != null)
			{
				fullMethodName = type;
			}

			if(callerMethodName != null)
			{
				// Yields Type:Method when both are known, e.g. My.Ns.Service:Load, or whichever
				// one is present alone.
				fullMethodName += type != null ? ":" + callerMethodName : callerMethodName; 
			}

			message = string.IsNullOrWhiteSpace(message) ? "" : message;

			var logLevel = level.ToString().ToUpper();
			if(level == LogLevel.Trace)
			{
				// Trace entries carry the process uptime in seconds, e.g. TRACE/12.5.
				logLevel = "{0}/{1}".FormatWith(logLevel, UpTime.TotalSeconds);
			}

			var messageOutput = string.Format(LOG_FORMAT, logLevel, message, threadInfo, fullMethodName);
			if(ex != null)
			{
				messageOutput += Environment.NewLine + ex.ToString();
			}

			Console.WriteLine(messageOutput);

			base.TryAppendToMemoryLog(messageOutput);
		}
	}
}
