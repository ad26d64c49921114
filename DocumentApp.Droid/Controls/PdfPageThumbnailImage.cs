/*
 * Image view that shows a PDF page thumbnail: SetImage packs the view, the page identifier and an
 * optional completion callback into a loader task, then hands it to FFImageLoading's shared
 * service.
 */
using Android.Util;
using Android.Content;
using DocumentApp.Droid.Image;
using FFImageLoading;
using System;

namespace DocumentApp.Droid.Controls
{
    public class PdfPageThumbnailImage : FFImageViewAsync
    {
        public PdfPageThumbnailImage(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Xamarin.Android calls this when it wraps an existing Java instance of the view.
        /// </summary>
        public PdfPageThumbnailImage(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual void SetImage(ThumbnailIdentifier identifier, Action onComplete = null)
        {
            PdfPageImageLoaderTask task = new PdfPageImageLoaderTask(this, identifier, onComplete);
            ImageService.Instance.LoadImage(task);
        }
    }
}
