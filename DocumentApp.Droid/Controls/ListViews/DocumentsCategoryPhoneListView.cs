/*
 * A DocumentsCategoryListView that uses a DocumentsCategoryPhoneAdapter and turns off the
 * right-edge interception, while keeping the inherited swipe detector for events that reach the
 * list itself.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class DocumentsCategoryPhoneListView : DocumentsCategoryListView
    {
        public DocumentsCategoryPhoneListView(Context context, IAttributeSet attrs) : 
                               base(context, attrs, new DocumentsCategoryPhoneAdapter(context))
        {
            
        }
        public DocumentsCategoryPhoneListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override bool InterceptSwipeTouchEvent(MotionEvent ev)
        {
            // No touch is ever intercepted for the edge swipe, so child rows always get the first
            // chance to handle touches.
            return false;
        }
    }
}
