// Stands in for Android.Views.ViewTreeObserver of Mono.Android: the listeners told about changes of a view tree.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		internal ViewTreeObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver+IOnGlobalLayoutListenerInvoker")]
		public partial interface IOnGlobalLayoutListener : IJavaObject
		{
			void OnGlobalLayout ();
		}

		[Register ("android/view/ViewTreeObserver$OnTouchModeChangeListener", "", "Android.Views.ViewTreeObserver+IOnTouchModeChangeListenerInvoker")]
		public partial interface IOnTouchModeChangeListener : IJavaObject
		{
			void OnTouchModeChanged (bool isInTouchMode);
		}
	}
}
