// Stand-in for the PDF SDK's pdftron.PDF.PDFDraw (managed API): draws a page into a bitmap of the size asked for.
// Drawing is the renderer's part and stays plain: the bitmap has the right size (the page's aspect ratio kept
// where asked) and is blank.
using System;
using Android.Graphics;

namespace pdftron.PDF
{
    public class PDFDraw : IDisposable
    {
        private int _width;
        private int _height;
        private bool _preserveAspectRatio = true;

        public PDFDraw()
        {
        }

        public void SetImageSmoothing(bool smoothing_enabled)
        {
        }

        public void SetDrawAnnotations(bool render_annots)
        {
        }

        public void SetPrintMode(bool is_printing)
        {
        }

        /// <summary>The size of the bitmaps GetBitmap makes; with preserve_aspect_ratio the page fits inside it.</summary>
        public void SetImageSize(int width, int height, bool preserve_aspect_ratio)
        {
            _width = width;
            _height = height;
            _preserveAspectRatio = preserve_aspect_ratio;
        }

        /// <summary>
        /// A bitmap of the size set by SetImageSize: the largest one of the page's aspect ratio inside it when the
        /// ratio is kept, else exactly that size. Without SetImageSize the page's size in points is used.
        /// </summary>
        public Bitmap GetBitmap(Page page)
        {
            if (page == null)
                throw new pdftron.Common.PDFNetException("PDFDraw.GetBitmap: no page");
            double pageWidth = page.GetPageWidth();
            double pageHeight = page.GetPageHeight();
            int width, height;
            if (_width <= 0 || _height <= 0)
            {
                width = (int)Math.Round(pageWidth);
                height = (int)Math.Round(pageHeight);
            }
            else if (_preserveAspectRatio && pageWidth > 0 && pageHeight > 0)
            {
                var scale = Math.Min(_width / pageWidth, _height / pageHeight);
                width = (int)Math.Round(pageWidth * scale);
                height = (int)Math.Round(pageHeight * scale);
            }
            else
            {
                width = _width;
                height = _height;
            }
            return Bitmap.CreateBitmap(Math.Max(1, width), Math.Max(1, height), Bitmap.Config.Argb8888);
        }

        public void Dispose()
        {
        }
    }
}
