/*
 * Search-result variant of the PDF page thumbnail view that adds no behaviour of its own and only
 * forwards both Android constructors, so images still load through the inherited SetImage.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using System;

namespace DocumentApp.Droid.Controls
{
    public class PdfSearchResultThumbnailImage : PdfPageThumbnailImage
    {
        public PdfSearchResultThumbnailImage(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public PdfSearchResultThumbnailImage(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
