/*
 * SQLite row naming a bookmark folder; Id is assigned on insert.
 */
using SQLite.Net.Attributes;

namespace DocumentApp.Core.Models
{
    public class BookmarkFolder
    {
        [AutoIncrement, PrimaryKey]

        public int Id { get; set; }

        public string Name { get; set; }
    }
}
