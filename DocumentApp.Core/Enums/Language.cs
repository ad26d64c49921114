/*
 * Supported languages, pinned to the numbers 0 through 13. Each member keeps its value even if the
 * list is reordered.
 */
namespace DocumentApp.Core.Enums
{
    /// <summary>
    /// Languages supported.
    /// </summary>
    public enum Language
    {
        DE = 0,
        EN = 1,
        ES = 2,
        FR = 3,
        PT = 4,
        SV = 5,
        ZH = 6,
        TR = 7,
        AR = 8,
        NL = 9,
        HE = 10,
        IT = 11,
        RU = 12,
        PL = 13
    }
}
