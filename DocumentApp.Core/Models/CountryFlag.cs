/*
 * SQLite row for a country with its flag URL; Id is a caller-set key.
 */
namespace DocumentApp.Core.Models
{
    using System.Diagnostics.CodeAnalysis;
    using SQLite.Net.Attributes;

    public class CountryFlag
    {
        public string FlagUrl { get; set; }

        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
