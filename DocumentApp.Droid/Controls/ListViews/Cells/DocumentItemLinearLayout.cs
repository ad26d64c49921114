/*
 * A linear layout whose size is set by the DocumentItemCell held in its Tag, not by the measure
 * specs its parent passes in.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class DocumentItemLinearLayout : LinearLayout
    {
        public DocumentItemLinearLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public DocumentItemLinearLayout(Context context) : base(context)
        {
        }

        public DocumentItemLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DocumentItemLinearLayout(Context context, IAttributeSet attrs, int defStyleRes) : base(context, attrs, defStyleRes)
        {
        }

        public DocumentItemLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (Tag is DocumentItemCell c)
            {
                // Children are measured against the cell's stored specs, and the widthMeasureSpec
                // and heightMeasureSpec arguments are ignored.
                base.OnMeasure(c._mWidth, c._mHeight);
                // The layout's own size then comes from the cell's width and height, whatever size
                // the children measured to.
                SetMeasuredDimension(c._width, c._height);
            }
        }
    }
}
