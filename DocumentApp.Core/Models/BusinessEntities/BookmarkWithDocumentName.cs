/*
 * A bookmark together with the name of the document it belongs to.
 */
namespace DocumentApp.Core.Models.BusinessEntities
{
    public class BookmarkWithDocumentName : Bookmark
    {
        public string DocumentName { get; set; }
    }
}
