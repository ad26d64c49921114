/*
 * An image view that keeps drawing enabled and measures itself in one of two ways. Until an image
 * drawable is present, it reports a fixed size if a subclass has set one, and otherwise the raw
 * sizes from its measure specs. Once a drawable exists, normal image view measuring takes over.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using FFImageLoading.Views;
using PRITEVIK.Mobile.Droid.Extensions;
using System.Drawing;

namespace DocumentApp.Droid.Controls
{
    public class FFImageViewAsync : ImageViewAsync
    {
        /// <summary>
        /// Set by subclasses. Width and height are truncated to whole pixels when measured, so
        /// 120.7 by 80.2 becomes 120 by 80.
        /// </summary>
        protected SizeF? _predefinedSize;
        public FFImageViewAsync(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Clears the view's will-not-draw flag so its drawing pass runs.
            SetWillNotDraw(false);
        }

        public FFImageViewAsync(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (Drawable == null)
            {
                if(_predefinedSize != null)
                {
                    SetMeasuredDimension((int)_predefinedSize.Value.Width, (int)_predefinedSize.Value.Height);
                }
                else
                {
                    // Without a predefined size the sizes carried by the measure specs are used as dimensions,
                    // with the mode bits removed.
                    base.SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
                }
            }
            else
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }
    }
}
