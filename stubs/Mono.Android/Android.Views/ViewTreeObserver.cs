// Stands in for Android.Views.ViewTreeObserver of Mono.Android: the listeners told about changes of a view tree.
// The device tells GlobalLayout listeners after each layout pass of the tree.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		readonly List<IOnGlobalLayoutListener> globalLayoutListeners = new List<IOnGlobalLayoutListener> ();

		internal ViewTreeObserver ()
		{
		}

		internal ViewTreeObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Android throws IllegalStateException on an observer that is no longer alive; this stub
		/// has no such state and always accepts the listener.
		/// </summary>
		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener listener) => globalLayoutListeners.Add (listener);

		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener victim) => globalLayoutListeners.Remove (victim);

		public void RemoveGlobalOnLayoutListener (IOnGlobalLayoutListener victim) => globalLayoutListeners.Remove (victim);

		public void DispatchOnGlobalLayout ()
		{
			foreach (var l in globalLayoutListeners.ToArray ())
				l.OnGlobalLayout ();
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
