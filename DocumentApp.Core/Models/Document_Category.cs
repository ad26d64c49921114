/*
 * Row linking a document id to a category id, one pair per row.
 */
namespace DocumentApp.Core.Models
{
    using SQLite.Net.Attributes;
    using System.Diagnostics.CodeAnalysis;

    public class Document_Category
    {
        public int DocumentId { get; set; }

        public int CategoryId { get; set; }
    }
}
