// Stands in for Android.Views.GestureDetector of Mono.Android: turns the touches a view gets into gestures. A down
// followed by an up close to it is a single tap; a down followed by an up far from it (Device.Swipe) is a fling,
// its velocity the distance over the time between them.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public partial class GestureDetector : Java.Lang.Object
	{
		/// <summary>
		/// Fixed slop in raw pixels; the device scales its touch slop by screen density.
		/// </summary>
		const float TouchSlop = 24f;
		readonly IOnGestureListener listener;
		MotionEvent down;

		public GestureDetector (IOnGestureListener listener)
		{
			this.listener = listener ?? throw new ArgumentNullException (nameof (listener));
		}

		public GestureDetector (Context context, IOnGestureListener listener) : this (listener)
		{
		}

		/// <summary>
		/// This stub never calls OnShowPress or OnLongPress, which the device raises while a finger
		/// stays down.
		/// </summary>
		public bool OnTouchEvent (MotionEvent ev)
		{
			switch (ev.ActionMasked) {
			case MotionEventActions.Down:
				down = ev;
				return listener.OnDown (ev);
			case MotionEventActions.Up:
				if (down == null)
					return false;
				var start = down;
				down = null;
				float dx = ev.RawX - start.RawX, dy = ev.RawY - start.RawY;
				if (Math.Abs (dx) < TouchSlop && Math.Abs (dy) < TouchSlop)
					return listener.OnSingleTapUp (ev);
				// Unlike the device, there is no minimum fling velocity and no velocity tracker.
				float seconds = Math.Max (ev.EventTime - start.EventTime, 1) / 1000f;
				return listener.OnFling (start, ev, dx / seconds, dy / seconds);
			case MotionEventActions.Move:
				// Distances run from the down, not from the previous move as on the device.
				return down != null && listener.OnScroll (down, ev, -(ev.RawX - down.RawX), -(ev.RawY - down.RawY));
			default:
				down = null;
				return false;
			}
		}

		[Register ("android/view/GestureDetector$OnGestureListener", "", "Android.Views.GestureDetector+IOnGestureListenerInvoker")]
		public partial interface IOnGestureListener : IJavaObject
		{
			bool OnDown (MotionEvent e);

			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);

			void OnLongPress (MotionEvent e);

			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);

			void OnShowPress (MotionEvent e);

			bool OnSingleTapUp (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
		{
			public SimpleOnGestureListener ()
			{
			}

			protected SimpleOnGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public virtual bool OnDown (MotionEvent e) => false;

			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;

			public virtual void OnLongPress (MotionEvent e)
			{
			}

			public virtual bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;

			public virtual void OnShowPress (MotionEvent e)
			{
			}

			public virtual bool OnSingleTapUp (MotionEvent e) => false;
		}
	}
}
