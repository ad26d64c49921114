/*
 * Country codes. Members without explicit values count on from the one before: NotDefined is 0, UK
 * is 9, REFALL is 10, and BE is 14. Later members are pinned to fixed values, which leaves gaps.
 */
namespace DocumentApp.Core.Enums
{
    /// <summary>
    /// All countries
    /// </summary>
    public enum Country
    {
        NotDefined,
        AU,
        AT,
        CH,
        DE,
        ES,
        FR,
        PT,
        SE,
        UK,

        //Group

        REFALL,

        CN, IE, TR, BE,
        // Africa
        AFRIEN = 20, AFRIFR = 21,

        // Meast
        MIEAST = 25, SOEAST = 26, NL = 40,
        REF_FR = 50,
        IL = 51,
        ZA = 52
    }
}
