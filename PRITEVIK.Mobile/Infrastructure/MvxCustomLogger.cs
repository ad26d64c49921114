/*
 * Adapts MvvmCross trace output to the app's ILogger by converting the trace level. The tag is
 * passed where the logger expects the calling method name, with no calling type or exception.
 */
using System;
using PRITEVIK.Mobile.Infrastructure;
using MvvmCross.Platform.Platform;
using PRITEVIK.Mobile.Attributes;

namespace PRITEVIK.Mobile.Infrastructure
{
    [AutoRegister]
    public class MvxCustomLogger : IMvxTrace
    {
        readonly ILogger _logger;
        public MvxCustomLogger(ILogger logger)
        {
            _logger = logger;
        }

		public void Trace (MvxTraceLevel level, string tag, Func<string> message)
		{
			// The message delegate is invoked on every call, before the logger sees the level.
			_logger.Log(ToFrameworkLevel(level), message(), null, null, tag);
		}

		public void Trace (MvxTraceLevel level, string tag, string message)
		{
			_logger.Log(ToFrameworkLevel(level), message, null, null, tag);
		}

		public void Trace (MvxTraceLevel level, string tag, string message, params object[] args)
		{
			// A mismatch between placeholders in message and the supplied args makes string.Format
			// throw here.
			_logger.Log(ToFrameworkLevel(level), string.Format(message, args), null, null, tag);
		}

		/// <summary>
		/// Diagnostic maps to Trace, Warning to Warn, Error to Error, and any other level to Debug.
		/// </summary>
		LoggerBase.LogLevel ToFrameworkLevel(MvxTraceLevel level)
		{
			switch (level)
			{
			case MvxTraceLevel.Diagnostic:
				return LoggerBase.LogLevel.Trace;
			case MvxTraceLevel.Warning:
				return LoggerBase.LogLevel.Warn;
            case MvxTraceLevel.Error:
                return LoggerBase.LogLevel.Error;
			default:
				return LoggerBase.LogLevel.Debug;
			}
		}
    }
}
