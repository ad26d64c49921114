/*
 * Identifies one page thumbnail by its document, page number and thumbnail type, and exposes that
 * identity as a single string through Key and ToString.
 */
using System;

namespace DocumentApp.Droid.Controls
{
    public struct ThumbnailIdentifier
    {
        public int DocumentId { get; set; }
        public int PageNumber { get; set; }
        public PDFThumbnailType Type { get; set; }

        public string Key
        {
            get
            {
                // The type's text comes right after the page number with no separator; for
                // example, DocumentId 5 and PageNumber 12 give "5_12" followed by the type name.
                return $"{DocumentId}_{PageNumber}{Type}";
            }
        }

        public override string ToString()
        {
            return Key;
        }
    }
}
