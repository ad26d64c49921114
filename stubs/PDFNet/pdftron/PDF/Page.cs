// Stand-in for the PDF SDK's pdftron.PDF.Page (managed API): one page of a PDFDoc, with its number and size as
// PdfPig reads them.
namespace pdftron.PDF
{
    public partial class Page
    {
        /// <summary>The page boxes of a PDF page; the viewer hands them over as numbers.</summary>
        public enum Box
        {
            e_media = 0,
            e_crop = 1,
            e_bleed = 2,
            e_trim = 3,
            e_art = 4
        }

        private readonly double _width;
        private readonly double _height;

        internal Page(PDFDoc doc, int index, double width, double height)
        {
            Doc = doc;
            Index = index;
            _width = width;
            _height = height;
        }

        internal PDFDoc Doc { get; }

        internal int Index { get; }

        /// <summary>The 1-based page number.</summary>
        public int GetIndex()
        {
            return Index;
        }

        /// <summary>The page's width in PDF points, as PdfPig reads it.</summary>
        public double GetPageWidth()
        {
            return _width;
        }

        public double GetPageHeight()
        {
            return _height;
        }
    }
}
