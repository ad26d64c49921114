namespace PRITEVIK.Mobile.Dialogs
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a prompt dialog based on the <see cref="PromptItem"/>
    /// </summary>
    public class PromptItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PromptItem"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="callback">The callback.</param>
        public PromptItem(string text, Action callback)
            : this(text, callback, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PromptItem"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="messageFormattingArgs">The message formatting arguments.</param>
        public PromptItem(string text, Action callback, params string[] messageFormattingArgs)
        {
            this.Text = text;
            this.Callback = callback;
            // params with a single null passes a null array, so FormattingArgs is null when the
            // three-argument overload is called from the shorter one.
            this.FormattingArgs = messageFormattingArgs;
        }

        /// <summary>
        /// Gets the callback.
        /// </summary>
        /// <value>
        /// The callback.
        /// </value>
        public Action Callback { get; private set; }

        /// <summary>
        /// Gets the formatting arguments.
        /// </summary>
        /// <value>
        /// The formatting arguments.
        /// </value>
        public string[] FormattingArgs { get; private set; }

        /// <summary>
        /// Gets the text.
        /// </summary>
        public string Text { get; private set; }
    }

    /// <summary>
    /// A message and its item choices; the items list is stored by reference, not copied.
    /// </summary>
    public class PromptDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PromptDialog"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="items">The items.</param>
        public PromptDialog(string message, List<PromptItem> items)
            : this(message, items, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PromptDialog"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="items">The items.</param>
        /// <param name="formattingArgs">The formatting arguments.</param>
        public PromptDialog(string message, List<PromptItem> items, params string[] formattingArgs)
        {
            Message = message;
            // May be null when built through the two-argument constructor, because that one passes
            // null through params.
            FormattingArgs = formattingArgs;
            Items = items;
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public List<PromptItem> Items { get; private set; }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; private set; }

        /// <summary>
        /// Gets the formatting arguments.
        /// </summary>
        /// <value>
        /// The formatting arguments.
        /// </value>
        public string[] FormattingArgs { get; private set; }
    }
}
