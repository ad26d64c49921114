namespace DocumentApp.Core.Enums
{
    /// <summary>
    /// Contains all possible media types
    /// </summary>
    public enum MediaType
    {
        /// <summary>
        /// Document
        /// </summary>
        PDF = 0,

        /// <summary>
        /// Youtube video
        /// </summary>
        Youtube = 1,

        /// <summary>
        /// Web Page
        /// </summary>
        WebPage = 2,

        /// <summary>
        /// App
        /// </summary>
        MobileApp = 3,

        /// <summary>
        /// Other video.
        /// </summary>
        OtherVideo = 4,

        /// <summary>
        /// Video from vimeo
        /// </summary>
        Vimeo = 5,
    }
}
