namespace PRITEVIK.Mobile.Dialogs
{
    using System.Collections.Generic;

    using PRITEVIK.Mobile.Validation;

    /// <summary>
    /// Represents a validation dialog class
    /// </summary>
    public class ValidationDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationDialog"/> class.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="validationErrors">The validation errors.</param>
        public ValidationDialog(string title, List<ValidationError> validationErrors)
        {
            Title = title;
            // The list is stored by reference, and null is accepted.
            ValidationErrors = validationErrors;
        }

        /// <summary>
        /// Gets or sets Title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets Validation Errors.
        /// </summary>
        public List<ValidationError> ValidationErrors { get; set; }
    }
}
