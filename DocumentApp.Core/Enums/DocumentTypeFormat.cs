namespace DocumentApp.Core.Enums
{
    /// <summary>
    /// In general what is the orientation of the document.
    /// </summary>
    public enum DocumentTypeFormat
    {
        /// <summary>
        /// The numbers are explicit so stored values stay stable.
        /// </summary>
        Portrait = 0,
        Landscape = 1,
        Square = 2
    }
}
