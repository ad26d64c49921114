/*
 * Row linking a document id to a document type id.
 */
namespace DocumentApp.Core.Models
{
    using SQLite.Net.Attributes;
    using System.Diagnostics.CodeAnalysis;

    public class Document_Type
    {
        public int DocumentId { get; set; }

        public int TypeId { get; set; }
    }
}
