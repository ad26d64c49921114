/*
 * Sets an image from a path into an ImageView, with an optional completion callback and
 * cancellation.
 */
using Android.Widget;
using System;

namespace PRITEVIK.Mobile.Droid.Helpers
{
    public interface IImageLoader
    {
        void SetImage(ImageView imageView, string path, Action onComplete = null);
        void Cancel();
    }
}
