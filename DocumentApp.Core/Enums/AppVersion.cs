namespace DocumentApp.Core.Enums
{
    /// <summary>
    /// Which version of the app are we using.
    /// InitialLoad is "GP" (MediathekGroup)
    /// Mediathek is "Mathek (DE)"
    /// References is "References"
    /// </summary>
    public enum AppVersion
    {
        /// <summary>
        /// The values are 0, 1 and 2 in declaration order, so inserting a member shifts any stored
        /// value.
        /// </summary>
        MediathekGroup,
        MediathekGermany,
        References,
        France
    }
}
