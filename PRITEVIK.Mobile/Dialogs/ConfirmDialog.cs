namespace PRITEVIK.Mobile.Dialogs
{
    using System;

    /// <summary>
    /// Represents a confirm dialog class
    /// </summary>
    public class ConfirmDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfirmDialog"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="callback">The callback.</param>
        public ConfirmDialog(string message, Action<bool> callback)
        {
            Message = message;
            // Callback is stored as given; a null callback is not rejected.
            Callback = callback;
        }

        /// <summary>
        /// Gets the callback.
        /// </summary>
        /// <value>
        /// The callback.
        /// </value>
        public Action<bool> Callback { get; private set; }

        /// <summary>
        /// Gets or sets text you want to show in cancel button.
        /// </summary>
        public string CancelButtonText { get; set; }

        /// <summary>
        /// Gets or sets text you want to show in confirm button.
        /// </summary>
        public string ConfirmationButtonText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to hide cancel button.
        /// </summary>
        public bool HideCancel { get; set; }

        /// <summary>
        /// Gets the message which defines confirmation dialog message.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets or sets Title.
        /// </summary>
        public string Title { get; set; }
    }
}
