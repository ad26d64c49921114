namespace DocumentApp.Core.Models
{
    /// <summary>
    /// Pages (1-based page numbers) of one document to be put into a combined PDF.
    /// </summary>
    public class DocPage
    {
        public int DocumentId { get; set; }

        public int[] Pages { get; set; }
    }
}
