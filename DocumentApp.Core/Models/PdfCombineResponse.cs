namespace DocumentApp.Core.Models
{
    /// <summary>
    /// The server's answer to a PdfCombineRequest: on success, File is the URL of the combined PDF.
    /// </summary>
    public class PdfCombineResponse
    {
        public bool Success { get; set; }

        public string File { get; set; }
    }
}
