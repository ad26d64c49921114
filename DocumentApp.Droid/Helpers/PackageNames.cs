/*
 * Holds two Android package name constants, named Group and Germany.
 */
namespace DocumentApp.Droid.Helpers
{
    public static class PackageNames
    {
        public const string Group = "com.braroren.mediaviewergroup";
        public const string Germany = "com.braroren.mediaviewerde";
    }
}
