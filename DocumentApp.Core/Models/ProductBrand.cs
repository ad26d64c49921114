/*
 * SQLite row for a product brand; Id is a caller-set key.
 */
using System.Diagnostics.CodeAnalysis;
using SQLite.Net.Attributes;

namespace DocumentApp.Core.Models
{
    public class ProductBrand
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
