/*
 * SQLite row for a menu; Items is ignored by the mapping and is not stored with it.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SQLite.Net.Attributes;

namespace DocumentApp.Core.Models
{
    public class Menu
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }

        [Ignore]
        public List<MenuItem> Items { get; set; }
    }
}
