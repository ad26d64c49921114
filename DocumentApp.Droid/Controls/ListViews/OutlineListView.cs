/*
 * A DisposableListView whose layout constructor creates an OutlineAdapter for the context; the
 * handle constructor forwards only the Java reference.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class OutlineListView : DisposableListView
    {
        public OutlineListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new OutlineAdapter(context))
        {
        }

        public OutlineListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
