/*
 * SQLite row for a project size, with a caller-set Id and an Order value.
 */
using System.Diagnostics.CodeAnalysis;
using SQLite.Net.Attributes;

namespace DocumentApp.Core.Models
{
    public class ProjectSize
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }
    }
}
