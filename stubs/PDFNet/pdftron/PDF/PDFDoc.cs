// Stand-in for the PDF SDK's pdftron.PDF.PDFDoc (managed API): a PDF document opened from a file. Reading the file,
// its pages, text, outline and links hands on to PdfPig; the read lock is a reader/writer lock of this process.
using System;
using System.Collections.Generic;
using System.Threading;
using pdftron.Common;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Outline;

namespace pdftron.PDF
{
    public class PDFDoc
    {
        private readonly PdfDocument _document;
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        private readonly Dictionary<int, Page> _pages = new Dictionary<int, Page>();
        private IReadOnlyList<BookmarkNode> _outline;

        /// <summary>
        /// PdfPig reads a document from one thread at a time; every read of _document goes through this gate.
        /// </summary>
        internal readonly object Gate = new object();

        /// <summary>Opens the PDF file at filepath; a file that is missing or is no PDF throws PDFNetException.</summary>
        public PDFDoc(string filepath)
        {
            try
            {
                _document = PdfDocument.Open(filepath);
            }
            catch (Exception ex)
            {
                throw new PDFNetException("Cannot open the PDF document " + filepath + ": " + ex.Message, ex);
            }
        }

        internal PdfDocument Document
        {
            get { return _document; }
        }

        /// <summary>
        /// PdfPig opens an encrypted file with its empty user password in the constructor (or throws there);
        /// reading the page tree here checks that the document can be read.
        /// </summary>
        public bool InitSecurityHandler()
        {
            lock (Gate)
            {
                return _document.NumberOfPages >= 0;
            }
        }

        public int GetPageCount()
        {
            lock (Gate)
            {
                return _document.NumberOfPages;
            }
        }

        /// <summary>The page with the 1-based number page_num, or null when there is no such page.</summary>
        public Page GetPage(int page_num)
        {
            lock (Gate)
            {
                if (page_num < 1 || page_num > _document.NumberOfPages)
                    return null;
                if (!_pages.TryGetValue(page_num, out var page))
                {
                    var pigPage = _document.GetPage(page_num);
                    page = new Page(this, page_num, pigPage.Width, pigPage.Height);
                    _pages[page_num] = page;
                }
                return page;
            }
        }

        /// <summary>The first top-level outline item; an invalid Bookmark when the document has no outline.</summary>
        public Bookmark GetFirstBookmark()
        {
            return new Bookmark(this, GetOutline(), 0);
        }

        internal IReadOnlyList<BookmarkNode> GetOutline()
        {
            lock (Gate)
            {
                if (_outline == null)
                {
                    _outline = _document.TryGetBookmarks(out var bookmarks)
                        ? bookmarks.Roots
                        : (IReadOnlyList<BookmarkNode>)Array.Empty<BookmarkNode>();
                }
                return _outline;
            }
        }

        public void LockRead()
        {
            _lock.EnterReadLock();
        }

        public void UnlockRead()
        {
            _lock.ExitReadLock();
        }

        public IntPtr GetHandleInternal()
        {
            return NativeHandles.Of(this);
        }
    }
}
