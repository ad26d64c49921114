// Stand-in for the PDF SDK's pdftron.PDF.Bookmark (managed API): one item of a document's outline, walked with
// GetNext/GetFirstChild. The outline tree is the one PdfPig reads from the document.
using System.Collections.Generic;
using UglyToad.PdfPig.Outline;

namespace pdftron.PDF
{
    public class Bookmark
    {
        private readonly PDFDoc _doc;
        private readonly IReadOnlyList<BookmarkNode> _siblings;
        private readonly int _index;

        internal Bookmark(PDFDoc doc, IReadOnlyList<BookmarkNode> siblings, int index)
        {
            _doc = doc;
            _siblings = siblings;
            _index = index;
        }

        private BookmarkNode Node
        {
            get { return IsValid() ? _siblings[_index] : null; }
        }

        /// <summary>False past the last sibling, and for the first item of an empty outline.</summary>
        public bool IsValid()
        {
            return _siblings != null && _index >= 0 && _index < _siblings.Count;
        }

        /// <summary>The next item on the same level; invalid after the last one.</summary>
        public Bookmark GetNext()
        {
            return new Bookmark(_doc, _siblings, _index + 1);
        }

        /// <summary>The first item one level down; invalid when this item has no children.</summary>
        public Bookmark GetFirstChild()
        {
            return new Bookmark(_doc, Node?.Children, 0);
        }

        public bool HasChildren()
        {
            return Node != null && Node.Children.Count > 0;
        }

        public string GetTitle()
        {
            return Node?.Title ?? string.Empty;
        }

        /// <summary>What following this item does: a GoTo to a page of this document, a URI, or an invalid action.</summary>
        public Action GetAction()
        {
            return Action.FromOutline(_doc, Node);
        }
    }
}
