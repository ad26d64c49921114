/*
 * A partial list view: the context-only constructor passes null attributes to the two-argument
 * overload, and the handle constructor forwards to the base.
 */
using System;
using Android.Content;
using Android.Runtime;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public partial class CartListView : DisposableListView
    {
        public CartListView(Context context)
            : this(context, null)
        {
            
        }


        public CartListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
