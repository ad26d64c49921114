/*
 * SQLite row for a bookmark on one page of a document inside a folder; the database assigns Id on
 * insert.
 */
using SQLite.Net.Attributes;

namespace DocumentApp.Core.Models
{

    public class Bookmark
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public int DocumentId { get; set; }

        public string Name { get; set; }

        public uint Page { get; set; }

        [Indexed]
        public int FolderId { get; set; }
    }
}
