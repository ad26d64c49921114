/*
 * Image view that fixes its predefined size to the bookmarks thumbnail size when created from
 * layout attributes; the JNI handle constructor leaves _predefinedSize as the base sets it.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Runtime;
using Android.Util;
using DocumentApp.Droid.Controls;

namespace DocumentApp.Droid.Image
{
    public class BookmarkImageViewAsync : FFImageViewAsync
    {
        public BookmarkImageViewAsync(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public BookmarkImageViewAsync(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _predefinedSize =
                new SizeF(Appearances.BOOKMARKS_THUMBNAIL_SIZE.Width, Appearances.BOOKMARKS_THUMBNAIL_SIZE.Height);
        }
    }
}
