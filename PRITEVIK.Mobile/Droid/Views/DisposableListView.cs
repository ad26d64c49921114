/*
 * Abstract MvxListView base that enables overscroll in its context-based constructors; the JNI
 * constructor leaves the mode unchanged. Being abstract, it is used only through subclasses.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Binding.Droid.Views;

namespace PRITEVIK.Mobile.Droid.Views
{
    public abstract class DisposableListView : MvxListView
    {
        private bool _disposed;
        private const int MAX_Y_OVERSCROLL_DISTANCE = 80;

        protected DisposableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            OverScrollMode = OverScrollMode.Always;
        }

        protected DisposableListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs,
                                                                                                       adapter)
        {
            OverScrollMode = OverScrollMode.Always;
        }

        protected DisposableListView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
