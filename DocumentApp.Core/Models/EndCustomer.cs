/*
 * SQLite row for an end customer with its logo URL; Id is a caller-set key.
 */
namespace DocumentApp.Core.Models
{
    using SQLite.Net.Attributes;
    using System.Diagnostics.CodeAnalysis;

    public class EndCustomer
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }

        public string LogoUrl { get; set; }
    }
}
