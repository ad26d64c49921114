/*
 * Renders PDF pages to Android bitmaps that fit a given box. The document overload fetches the
 * page, computes a fitted size and renders it through the page overload, which draws with PDFDraw.
 * Between those steps it returns null once the optional token is cancelled.
 */
using System;
using System.Drawing;
using System.Threading;
using Android.Graphics;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Platform;
using pdftron.Common;
using pdftron.PDF;

namespace DocumentApp.Droid.Helpers
{
    public static class PdfHelper
    {
        /// <summary>
        /// Fits the page into width by height while keeping its aspect ratio. Example: a 200 by 300
        /// box gives 1.5, and a 612 by 792 page gives about 1.294, which is smaller, so width is
        /// 200 and height rounds 258.8 to 259. A null page logs an error and returns a zero size.
        /// </summary>
        public static Size ComputeThumbnailSize(Page pdfPage, int width, int height, int pageNumber)
        {
            var size = new Size();
            if (pdfPage == null)
            {
                Mvx.Error("Could not get PDF page: {0}".FormatWith(pageNumber));
            }
            else
            {
                var heightPlaceholder = (double) height/width;
                var heightAspectRatio = pdfPage.GetPageHeight()/pdfPage.GetPageWidth();

                if (heightPlaceholder >= heightAspectRatio)
                {
                    size.Width = width;
                    size.Height = (int) Math.Round(size.Width*heightAspectRatio, MidpointRounding.AwayFromZero);
                }
                else
                {
                    size.Height = height;
                    size.Width = (int) Math.Round(size.Height/heightAspectRatio, MidpointRounding.AwayFromZero);
                }
            }
            return size;
        }

        /// <summary>
        /// Returns null for a null page or when PDFNet throws while drawing; the exception message
        /// is only traced.
        /// </summary>
        public static Bitmap GetThumbnail(Page pdfPage, Size size)
        {
            if (pdfPage == null)
            {
                Mvx.Trace("pdf page  should already be present in this place");
                return null;
            }
            Bitmap result = null;
            using (var draw = new PDFDraw())
            {
                try
                {
                    draw.SetImageSmoothing(false);
                    draw.SetDrawAnnotations(false);
                    draw.SetPrintMode(true);
                    draw.SetImageSize(size.Width, size.Height, true);
                    result = draw.GetBitmap(pdfPage);
                }
                catch (PDFNetException ex)
                {
                    Mvx.Trace(ex.Message);
                }

                return result;
            }
        }

        public static Bitmap GetThumbnail(PDFDoc pdfDoc, int pageNumber, int width, int height,
            bool preserveAspectRatio = true, CancellationToken? tokenParam = null)
        {
            // A missing token becomes CancellationToken.None, which is never cancelled.
            var token = tokenParam ?? CancellationToken.None;
            if (pdfDoc == null)
            {
                Mvx.Trace("document should already be present in this place");
                return null;
            }

            if (token.IsCancellationRequested)
            {
                return null;
            }

            var pdfPage = pdfDoc.GetPage(pageNumber);

            if (token.IsCancellationRequested)
            {
                return null;
            }

            var size = ComputeThumbnailSize(pdfPage, width, height, pageNumber);

            if (token.IsCancellationRequested)
            {
                return null;
            }
            
            return GetThumbnail(pdfPage, size);
        }
    }
}
