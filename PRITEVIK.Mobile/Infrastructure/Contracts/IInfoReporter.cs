/*
 * Contract for showing info, errors, unexpected failures and dialogs to the user, and for turning
 * an exception into a message.
 */
using System;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IInfoReporter
    {
        string GetErrorMessage(Exception ex, bool fatal = false);

        /// <summary>
        /// Timeout defaults to 2000 milliseconds.
        /// </summary>
        void ShowInfo(string message, int timeoutMs = 2000);

        void ShowError(Exception ex, bool fatal = false);

        void ShowUnexpected(string viewModelName, string stackTrace, string message);

        /// <summary>
        /// The action is optional and defaults to null.
        /// </summary>
        void ShowDialog(string title, string message, Action action = null);
    }
}
