/*
 * Row linking a document id to a brand id; a document may have several.
 */
namespace DocumentApp.Core.Models
{
    using SQLite.Net.Attributes;
    using System.Diagnostics.CodeAnalysis;

    public class Document_Brand
    {
        public int DocumentId { get; set; }

        public int BrandId { get; set; }
    }
}
