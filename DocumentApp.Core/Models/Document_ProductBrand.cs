/*
 * Row linking a document id to a product brand id, one pair per row.
 */
namespace DocumentApp.Core.Models
{
    using SQLite.Net.Attributes;
    using System.Diagnostics.CodeAnalysis;

    public class Document_ProductBrand
    {
        public int DocumentId { get; set; }

        public int ProductBrandId { get; set; }
    }
}
