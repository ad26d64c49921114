namespace DocumentApp.Core.Models
{
    /// <summary>
    /// Asks the server to combine the listed document pages, in order, into one PDF.
    /// </summary>
    public class PdfCombineRequest
    {
        public DocPage[] Items { get; set; }
    }
}
