using System;
using Android.Runtime;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class OutlineListView : DisposableListView
    {
        public OutlineListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
