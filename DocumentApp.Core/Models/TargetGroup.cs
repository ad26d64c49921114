/*
 * SQLite row for a target group; Id is a caller-set key and is not auto-incremented.
 */
namespace DocumentApp.Core.Models
{
    using System.Diagnostics.CodeAnalysis;
    using SQLite.Net.Attributes;

    public class TargetGroup
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
