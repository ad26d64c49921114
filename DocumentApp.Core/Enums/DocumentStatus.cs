namespace DocumentApp.Core.Enums
{
    /// <summary>
    /// Status of a document.
    /// </summary>
    public enum DocumentStatus
    {
        /// <summary>
        /// Not downloaded document.
        /// </summary>
        NotDownloaded = 0,

        /// <summary>
        /// Downloaded document.
        /// </summary>
        Downloaded = 1,

        /// <summary>
        /// Document with new version available - NOT USED.
        /// </summary>
        NewVersionAvailable = 2,

        /// <summary>
        /// Does not retry downloading this document. Used for documents with problems with their files (wrong PDF or MP4 payload, wrong HTML etc.)
        /// </summary>
        WaitForRetry = 3
    }
}
