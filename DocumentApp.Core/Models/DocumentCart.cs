/*
 * SQLite row for a cart entry; DocumentId is the key, so a document appears at most once.
 */
using SQLite.Net.Attributes;

namespace DocumentApp.Core.Models
{
    using System;

    public class DocumentCart
    {
        [PrimaryKey]
        public int DocumentId { get; set; }

        public DateTime DateAdded { get; set; }
    }
}
