/*
 * Kinds of validation error: empty or missing, invalid format, or custom.
 */
namespace PRITEVIK.Mobile.Validation
{
    public enum ValidationErrorType
    {
        EmptyOrMissing,
        InvalidFormat,
        Custom
    }
}
