// Stands in for Android.Views.MotionEvent, KeyEvent and their enums of Mono.Android: a touch on the screen and a
// key press. The device makes them for the input a person gives (Device.Tap, Device.Back); a touch carries the
// view it was aimed at (the stand-in's hit test), at that view's centre (a swipe sideways starts at an edge).
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		float x, y, rawX, rawY;

		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		MotionEvent ()
		{
		}

		/// <summary>A touch aimed at the centre of a view.</summary>
		internal static MotionEvent Obtain (MotionEventActions action, View target)
		{
			int[] at = new int [2];
			target.GetLocationOnScreen (at);
			long now = Environment.TickCount64;
			return new MotionEvent {
				DownTime = now, EventTime = now, Action = action, Target = target,
				rawX = at [0] + target.Width / 2f, rawY = at [1] + target.Height / 2f,
				x = target.Width / 2f, y = target.Height / 2f,
			};
		}

		/// <summary>A touch aimed at a view, moved by (dx, dy) from its centre, <paramref name="afterMillis"/> after the down.</summary>
		internal static MotionEvent Obtain (MotionEventActions action, View target, float dx, float dy, long afterMillis)
		{
			var e = Obtain (action, target);
			e.x += dx;
			e.y += dy;
			e.rawX += dx;
			e.rawY += dy;
			e.EventTime += afterMillis;
			return e;
		}

		/// <summary>The stand-in's own: the view the touch is aimed at.</summary>
		internal View Target { get; private set; }

		public MotionEventActions Action { get; private set; }

		public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

		public long DownTime { get; private set; }

		public long EventTime { get; private set; }

		public float RawX => rawX;

		public float RawY => rawY;

		public float GetX () => x;

		public float GetY () => y;
	}

	[Flags]
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
		PointerDown = 5,
		PointerUp = 6,
		HoverMove = 7,
		Mask = 255,
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : Java.Lang.Object
	{
		public KeyEvent ([GeneratedEnum] KeyEventActions action, [GeneratedEnum] Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEventActions Action { get; }

		public Keycode KeyCode { get; }
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
		Multiple = 2,
	}

	public enum Keycode
	{
		Unknown = 0,
		Back = 4,
		Enter = 66,
		Del = 67,
		Menu = 82,
		Search = 84,
	}
}
