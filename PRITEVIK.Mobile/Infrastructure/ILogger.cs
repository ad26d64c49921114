/*
 * Contracts for logging and for culture-aware formatting. Each level method takes the message and
 * the calling type. Its caller name is filled in with the calling member's name when left out.
 * GetAllLogs returns the logs as one string.
 */
using System;
using System.Runtime.CompilerServices;

namespace PRITEVIK.Mobile.Infrastructure
{
    public interface ILogger
    {
        void Trace(string message, Type callingType, [CallerMemberName]string callerName = null);

        void Info(string message, Type callingType, [CallerMemberName]string callerName = null);

        void Debug(string message, Type callingType, Exception ex = null, [CallerMemberName]string callerName = null);

        void Warning(string message, Type callingType, Exception ex = null, [CallerMemberName]string callerName = null);

        void Error(string message, Type callingType, Exception ex = null, [CallerMemberName]string callerName = null);

        void Fatal(string message, Type callingType, Exception ex = null, [CallerMemberName]string callerName = null);

        /// <summary>
        /// Unlike the level methods, this one takes the level as a LoggerBase.LogLevel and has no
        /// default for the caller name, so callers must pass it.
        /// </summary>
        void Log(LoggerBase.LogLevel level, string message, Type callingType, Exception ex, string callerMethodName);

        string GetAllLogs();
    }

    /// <summary>
    /// Formats decimals, floats and dates, nullable or not, each with an optional format string,
    /// and exposes a current culture.
    /// </summary>
    public interface IFormatter
    {
        string Format(decimal value, string format = null);

        string Format(float value, string format = null);

        string Format(DateTime value, string format = null);

        string Format(DateTime? value, string format = null);

        System.Globalization.CultureInfo CurrentCulture { get; }
    }
}
