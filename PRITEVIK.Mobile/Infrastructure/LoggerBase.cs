using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace PRITEVIK.Mobile.Infrastructure
{
	/// <summary>
	/// Base of the loggers: every level goes through Log, which a platform logger writes out. The
	/// latest entries are also kept in memory, so GetAllLogs can hand them over (e.g. in a bug
	/// report).
	/// </summary>
	public abstract class LoggerBase
	{
		public enum LogLevel
		{
			Trace,
			Debug,
			Info,
			Warn,
			Error,
			Fatal
		}

		private const int MEMORY_LOG_SIZE = 500;
		private readonly Queue<string> _memoryLog = new Queue<string>();
		private readonly object _memoryLogLock = new object();

		public abstract void Log(LogLevel level, string message, Type callingType, Exception ex, string callerMethodName);

		public void Trace(string message, Type callingType, [CallerMemberName] string callerName = null)
		{
			Log(LogLevel.Trace, message, callingType, null, callerName);
		}

		public void Info(string message, Type callingType, [CallerMemberName] string callerName = null)
		{
			Log(LogLevel.Info, message, callingType, null, callerName);
		}

		public void Debug(string message, Type callingType, Exception ex = null, [CallerMemberName] string callerName = null)
		{
			Log(LogLevel.Debug, message, callingType, ex, callerName);
		}

		public void Warning(string message, Type callingType, Exception ex = null, [CallerMemberName] string callerName = null)
		{
			Log(LogLevel.Warn, message, callingType, ex, callerName);
		}

		public void Error(string message, Type callingType, Exception ex = null, [CallerMemberName] string callerName = null)
		{
			Log(LogLevel.Error, message, callingType, ex, callerName);
		}

		public void Fatal(string message, Type callingType, Exception ex = null, [CallerMemberName] string callerName = null)
		{
			Log(LogLevel.Fatal, message, callingType, ex, callerName);
		}

		/// <summary>
		/// The kept entries, oldest first, one a line.
		/// </summary>
		public string GetAllLogs()
		{
			lock (_memoryLogLock)
			{
				return string.Join(Environment.NewLine, _memoryLog);
			}
		}

		/// <summary>
		/// Keeps the entry in memory, dropping the oldest beyond the last 500. Never throws.
		/// </summary>
		protected bool TryAppendToMemoryLog(string entry)
		{
			try
			{
				lock (_memoryLogLock)
				{
					_memoryLog.Enqueue(entry);
					while (_memoryLog.Count > MEMORY_LOG_SIZE)
					{
						_memoryLog.Dequeue();
					}
				}

				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
