namespace PRITEVIK.Mobile.Extensions
{
    using System;
    using System.Runtime.CompilerServices;

    using PRITEVIK.Mobile.Infrastructure;
    using PRITEVIK.Mobile.Inversion;

    /// <summary>
    /// Collection of <see cref="object" /> extension methods used for logging.
    /// </summary>
    public static class ObjectLoggerExtensions
    {
        /// <summary>
        /// The Logger object.
        /// </summary>
        private static ILogger _logger;

        /// <summary>
        /// Gets the logger object defined on the platform specific DI.
        /// </summary>
        /// <value>
        /// The logger object.
        /// </value>
        public static ILogger LoggerObject
        {
            get
            {
                // Resolved lazily on first use, so IoC must be configured before any logging call.
                // There is no locking, so concurrent first calls may each resolve once.
                if (null == _logger)
                {
                    _logger = IoC.Resolve<ILogger>();
                }

                return _logger;
            }
        }

        /// <summary>
        /// Logs the <paramref name="message" /> specified on <see cref="ILogger" />
        /// defined on the platform specific DI.
        /// </summary>
        /// <param name="caller">The instance of the object calling the logging method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="callerName">An optional name of the method/propery/event that is calling.</param>
        public static void Trace(this object caller, string message, [CallerMemberName] string callerName = null)
        {
            // The caller's runtime type and the member name filled in by the compiler go with the
            // message. A null caller throws NullReferenceException.
            LoggerObject.Trace(message, caller.GetType(), callerName);
        }

        /// <summary>
        /// Logs the specified message as a informational message.
        /// </summary>
        /// <param name="caller">The instance of the object calling the logging method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="callerName">An optional name of the method/propery/event that is calling.</param>
        public static void Info(this object caller, string message, [CallerMemberName] string callerName = null)
        {
            LoggerObject.Info(message, caller.GetType(), callerName);
        }

        /// <summary>
        /// Logs the specified <paramref name="message" /> as debug message and optionally the warning exception
        /// <paramref name="ex" />. This method applies only for DEBUG builds.
        /// </summary>
        /// <param name="caller">The instance of the object calling the logging method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="ex">An optional exception to log.</param>
        /// <param name="callerName">An optional name of the method/propery/event that is calling.</param>
        [System.Diagnostics.Conditional("DEBUG")]
        public static void Debug(this object caller, string message, Exception ex = null, [CallerMemberName] string callerName = null)
        {
            // Because of Conditional("DEBUG"), calls to this method, including evaluation of their
            // arguments, are removed from builds where DEBUG is not defined.
            LoggerObject.Debug(message, caller.GetType(), ex, callerName);
        }

        /// <summary>
        /// Logs the specified <paramref name="message" /> as warning message and optionally the warning exception <paramref name="ex" />.
        /// </summary>
        /// <param name="caller">The instance of the object calling the logging method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="ex">An optional exception to log.</param>
        /// <param name="callerName">An optional name of the method/propery/event that is calling.</param>
        public static void Warning(this object caller, string message, Exception ex = null, [CallerMemberName] string callerName = null)
        {
            LoggerObject.Warning(message, caller.GetType(), ex, callerName);
        }

        /// <summary>
        /// Logs the specified <paramref name="message" /> as error message and optionally the error exception <paramref name="ex" />.
        /// </summary>
        /// <param name="caller">The instance of the object calling the logging method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="ex">An optional exception to log.</param>
        /// <param name="callerName">An optional name of the method/propery/event that is calling.</param>
        public static void Error(this object caller, string message, Exception ex = null, [CallerMemberName] string callerName = null)
        {
            LoggerObject.Error(message, caller.GetType(), ex, callerName);
        }

        /// <summary>
        /// Logs the specified <paramref name="message" /> as fatal message and optionally the exception <paramref name="ex" />.
        /// </summary>
        /// <param name="caller">The instance of the object calling the logging method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="ex">An optional exception to log.</param>
        /// <param name="callerName">An optional name of the method/propery/event that is calling.</param>
        public static void Fatal(this object caller, string message, Exception ex = null, [CallerMemberName] string callerName = null)
        {
            LoggerObject.Fatal(message, caller.GetType(), ex, callerName);
        }

        /// <summary>
        /// Gets all of the log records from the logging file and returns them as a string
        /// </summary>
        /// <param name="caller">string containing all of the log records</param>
        /// <returns>string containing all of the log records</returns>
        public static string GetLogs(this object caller)
        {
            // The caller is not used; it only lets any object call this.
            return LoggerObject.GetAllLogs();
        }
    }
}
