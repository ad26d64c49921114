using System;
using System.IO;
using System.Linq;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Dialogs;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n.Resx;

namespace PRITEVIK.Mobile.Infrastructure
{
    /// <summary>
    /// Tells the user about errors and information through the platform's dialogs manager, with
    /// the framework's texts for the failures it knows.
    /// </summary>
    [AutoRegister]
    public class InfoReporter : IInfoReporter
    {
        private readonly IDialogsManager _dialogsManager;

        public InfoReporter(IDialogsManager dialogsManager)
        {
            _dialogsManager = dialogsManager;
        }

        /// <summary>
        /// No network, a timeout and a full disk have their own texts; anything else is the
        /// general error text. The wrapped exception of an AggregateException is the one told.
        /// </summary>
        public string GetErrorMessage(Exception ex, bool fatal = false)
        {
            var aggregate = ex as AggregateException;
            if (aggregate != null && aggregate.InnerExceptions.Count == 1)
            {
                return GetErrorMessage(aggregate.InnerExceptions.First(), fatal);
            }

            if (ex is NetworkException)
            {
                return FrameworkLocalization.ErrorNetworkUnreachable;
            }

            if (ex is RequestTimedOutException)
            {
                return FrameworkLocalization.ErrorRequestTimedOut;
            }

            if (ex is IOException)
            {
                return FrameworkLocalization.ErrorLowDiskSpace;
            }

            // The other failures have no text of their own; fatal or not, they are told as an
            // error (callers that retry add the retry question themselves).
            return FrameworkLocalization.Error;
        }

        /// <summary>
        /// Shown as a message the user closes with OK; the dialogs manager has no timed message, so
        /// timeoutMs is not used.
        /// </summary>
        public void ShowInfo(string message, int timeoutMs = 2000)
        {
            ShowDialog(null, message);
        }

        public void ShowError(Exception ex, bool fatal = false)
        {
            this.Error("Error shown to the user", ex);
            ShowDialog(FrameworkLocalization.Error, GetErrorMessage(ex, fatal));
        }

        public void ShowUnexpected(string viewModelName, string stackTrace, string message)
        {
            this.Error("Unexpected error in {0}: {1}{2}{3}".FormatWith(viewModelName, message, Environment.NewLine, stackTrace));
            ShowDialog(FrameworkLocalization.Error, message);
        }

        /// <summary>
        /// One OK button; action runs when it is tapped.
        /// </summary>
        public void ShowDialog(string title, string message, Action action = null)
        {
            _dialogsManager.ShowConfirmation(new ConfirmDialog(message, confirmed => action?.Invoke())
            {
                Title = title,
                ConfirmationButtonText = FrameworkLocalization.OK,
                HideCancel = true
            });
        }
    }
}
