/*
 * Holds the insights API key as a compile-time string constant.
 */
namespace Mediathek.Core
{
    public class Constants
    {
        public const string INSIGHTS_API_KEY = "YOUR_INSIGHTS_API_KEY";
    }
}
