/*
 * MvxGridView whose context-based constructors enable overscroll. The JNI constructor, used when a
 * managed wrapper is created for an existing Java view, leaves the mode unchanged.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.Droid.Views;

namespace PRITEVIK.Mobile.Droid.Views
{
    public class DisposableGridView : MvxGridView
    {
        public DisposableGridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Lets the user over-scroll even when the items fit without scrolling.
            OverScrollMode = OverScrollMode.Always;
        }

        public DisposableGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs,
                                                                                                     adapter)
        {
            OverScrollMode = OverScrollMode.Always;
        }

        public DisposableGridView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
