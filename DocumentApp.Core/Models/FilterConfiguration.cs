/*
 * Saved filter stored as an SQLite row keyed by Name, so two filters cannot share a name.
 */
using System.Diagnostics.CodeAnalysis;
using SQLite.Net.Attributes;

namespace DocumentApp.Core.Models
{
    public class FilterConfiguration
    {
        [PrimaryKey]
        public string Name { get; set; }

        public bool IsDefaultFilter { get; set; }

        /// <summary>
        /// Each criterion is kept as one string column rather than as a related table.
        /// </summary>
        public string Countries { get; set; }

        public string Areas { get; set; }

        public string Solutions { get; set; }

        public string Applications { get; set; }

        public string Brands { get; set; }

        public string Years { get; set; }

        public string Sizes { get; set; }

        public string TargetGroups { get; set; }

        public string EndCustomers { get; set; }
    }
}
