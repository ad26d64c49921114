/*
 * Document type id, name and format enum; no SQLite key attributes are applied.
 */
namespace DocumentApp.Core.Models
{
    using System.Diagnostics.CodeAnalysis;
    using Enums;
    using SQLite.Net.Attributes;

    public class DocumentType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DocumentTypeFormat Format { get; set; }
    }
}
