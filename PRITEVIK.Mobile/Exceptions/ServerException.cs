namespace PRITEVIK.Mobile.Exceptions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ServerException : Exception
    {
        /// <summary>
        /// Backend error on generic error.
        /// Add prefix for better backend vs ex error handling.
        /// </summary>
        public const string BACKEND_ERROR_PREFIX = "BACKEND_ERROR__";

        /// <summary>
        /// constant string representing full message format for ToString method
        /// </summary>
        private const string TO_STRING_FORMAT_FULL = "BackendException: {0}, ExtraMessages={1}{2}{3}";

        /// <summary>
        /// constant string representing the message format for ToString method for a server process execution error
        /// </summary>
        private const string TO_STRING_FORMAT_PROCESSING = "BackendException: {0}{1}{2}";

        public ServerException(string message)
            : base(BACKEND_ERROR_PREFIX + message)
        {
            ExtraMessages = new List<string>();
        }

        public ServerException(string message, List<string> extraMessages, bool isProcessingError)
            : base(BACKEND_ERROR_PREFIX + message)
        {
            // A null list becomes an empty one, so ExtraMessages is never null after construction.
            ExtraMessages = extraMessages ?? new List<string>();
            IsProcessingError = isProcessingError;
        }

        /// <summary>
        /// Gets or sets the extra messages form the apis.
        /// </summary>
        public List<string> ExtraMessages { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether an error occured during the processing of the API call.
        /// </summary>
        public bool IsProcessingError { get; private set; }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            var extraMsgs = string.Empty;

            if (ExtraMessages != null && ExtraMessages.Count > 0)
            {
                // Joins the messages with newlines, for example "a\nb". Aggregate with no seed
                // needs at least one item, which the Count check above ensures.
                extraMsgs = ExtraMessages.Aggregate((a, b) => a + Environment.NewLine + b);
            }

            if (IsProcessingError)
            {
                // Processing errors leave out Message and show only the extra messages and the
                // stack trace.
                return string.Format(TO_STRING_FORMAT_PROCESSING, extraMsgs, Environment.NewLine, StackTrace);
            }

            return string.Format(TO_STRING_FORMAT_FULL, Message, extraMsgs, Environment.NewLine, StackTrace);
        }
    }
}
