/*
 * Category id and name; no SQLite key attributes are applied.
 */
namespace DocumentApp.Core.Models
{
    using SQLite.Net.Attributes;
    using System.Diagnostics.CodeAnalysis;

    public class Category
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
