// Stands in for Android.Views.View of Mono.Android (the rest of it, beside View.cs): background, alpha and
// transforms, animation, focus, touch dispatch (a touch reaches Touch listeners, then OnTouchEvent, which clicks a
// clickable view when the finger that pressed it lifts), posting work to the UI thread, finding views by id in the
// tree, and being attached to a window (OnAttachedToWindow/OnDetachedFromWindow, WindowToken, ViewTreeObserver).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Views
{
	public partial class View
	{
		Dictionary<int, Java.Lang.Object> keyedTags;
		bool attached;

		public static View Inflate (Context context, int resource, ViewGroup root)
		{
			return LayoutInflater.From (context).Inflate (resource, root);
		}

		public Android.Content.Res.Resources Resources => Context?.Resources ?? Android.App.Device.Current?.Resources;

		// State

		public bool Clickable { get; set; }

		public bool LongClickable { get; set; }

		public virtual bool Selected { get; set; }

		public float Alpha { get; set; } = 1f;

		public OverScrollMode OverScrollMode { get; set; }

		public bool VerticalScrollBarEnabled { get; set; } = true;

		public bool HorizontalScrollBarEnabled { get; set; } = true;

		public string ContentDescription { get; set; }

		public int MinimumWidth { get; private set; }

		public int MinimumHeight { get; private set; }

		public void SetMinimumWidth (int minWidth) => MinimumWidth = minWidth;

		public void SetMinimumHeight (int minHeight) => MinimumHeight = minHeight;

		public Java.Lang.Object GetTag (int key) => keyedTags != null && keyedTags.TryGetValue (key, out var tag) ? tag : null;

		public void SetTag (int key, Java.Lang.Object tag) => (keyedTags ??= new Dictionary<int, Java.Lang.Object> ()) [key] = tag;

		// Background

		public Drawable Background { get; set; }

		/// <summary>The stand-in's own: the drawable resource id last set with SetBackgroundResource, or 0.</summary>
		public int BackgroundResourceId { get; private set; }

		/// <summary>The stand-in's own: the colour last set with SetBackgroundColor, or null.</summary>
		public Color? BackgroundColor { get; private set; }

		public virtual void SetBackgroundColor (Color color)
		{
			BackgroundColor = color;
			BackgroundResourceId = 0;
			Background = new ColorDrawable (color);
		}

		public virtual void SetBackgroundResource (int resid)
		{
			BackgroundResourceId = resid;
			BackgroundColor = null;
			Background = resid == 0 ? null : Resources?.GetDrawable (resid);
		}

		public virtual void SetBackgroundDrawable (Drawable d)
		{
			Background = d;
			BackgroundResourceId = 0;
			BackgroundColor = (d as ColorDrawable)?.Color;
		}

		// Animation: nothing moves on this device; an animation started on a view runs its listeners at once.

		public Android.Views.Animations.Animation Animation { get; private set; }

		public void StartAnimation (Android.Views.Animations.Animation animation)
		{
			Animation = animation;
			animation?.Run (this);
		}

		public void ClearAnimation ()
		{
			var a = Animation;
			Animation = null;
			a?.Cancel ();
		}

		// Layout requests: the device lays the window out again after the current message.

		public bool IsLayoutRequested { get; private set; }

		public virtual void RequestLayout ()
		{
			IsLayoutRequested = true;
			if (Parent is View parent && !parent.IsLayoutRequested)
				parent.RequestLayout ();
			else if (Parent == null && attached)
				Android.App.Device.Current?.ScheduleLayout (this);
		}

		internal void LayoutDone () => IsLayoutRequested = false;

		// Positions (from the layout pass)

		public bool GetGlobalVisibleRect (Rect r)
		{
			int[] at = new int [2];
			GetLocationInWindow (at);
			r.Left = at [0];
			r.Top = at [1];
			r.Right = at [0] + Width;
			r.Bottom = at [1] + Height;
			return IsShown && Width > 0 && Height > 0;
		}

		public void GetLocationInWindow (int[] location)
		{
			int x = 0, y = 0;
			for (View v = this; v != null; v = v.Parent as View) {
				x += v.Left - (v == this ? 0 : v.ScrollX);
				y += v.Top - (v == this ? 0 : v.ScrollY);
			}
			location [0] = x;
			location [1] = y;
		}

		public void GetLocationOnScreen (int[] location) => GetLocationInWindow (location);

		/// <summary>The part of the window not covered by system bars: here the whole screen.</summary>
		public void GetWindowVisibleDisplayFrame (Rect outRect)
		{
			var m = Resources?.DisplayMetrics;
			outRect.Left = 0;
			outRect.Top = 0;
			outRect.Right = m?.WidthPixels ?? 0;
			outRect.Bottom = m?.HeightPixels ?? 0;
		}

		// The tree

		public View RootView {
			get {
				View v = this;
				while (v.Parent is View p)
					v = p;
				return v;
			}
		}

		/// <summary>Whether the view and all its ancestors are visible and it is in a window on screen.</summary>
		public bool IsShown {
			get {
				for (View v = this; v != null; v = v.Parent as View) {
					if (v.Visibility != ViewStates.Visible)
						return false;
					if (v.Parent == null)
						return v.attached;
				}
				return false;
			}
		}

		public View FindViewById (int id)
		{
			return id == -1 ? null : FindViewTraversal (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		protected internal virtual View FindViewTraversal (int id)
		{
			return Id == id ? this : null;
		}

		/// <summary>The view and its descendants, depth first.</summary>
		internal IEnumerable<View> Descendants ()
		{
			yield return this;
			if (this is ViewGroup group) {
				for (int i = 0; i < group.ChildCount; i++)
					foreach (var v in group.GetChildAt (i).Descendants ())
						yield return v;
			}
		}

		internal IEnumerable<View> FindViewsWithId (int id)
		{
			foreach (var v in Descendants ())
				if (v.Id == id)
					yield return v;
		}

		// Window attachment

		public bool IsAttachedToWindow => attached;

		public Android.OS.IBinder WindowToken => attached ? RootView.windowToken ??= new Android.OS.Binder () : null;
		Android.OS.IBinder windowToken;

		public ViewTreeObserver ViewTreeObserver => RootView.treeObserver ??= new ViewTreeObserver ();
		ViewTreeObserver treeObserver;

		protected virtual void OnAttachedToWindow ()
		{
		}

		protected virtual void OnDetachedFromWindow ()
		{
		}

		internal void DispatchAttachedToWindow ()
		{
			if (attached)
				return;
			attached = true;
			OnAttachedToWindow ();
			if (this is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					group.GetChildAt (i).DispatchAttachedToWindow ();
		}

		internal void DispatchDetachedFromWindow ()
		{
			if (!attached)
				return;
			if (this is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					group.GetChildAt (i).DispatchDetachedFromWindow ();
			if (Android.App.Device.Current?.FocusedView == this)
				Android.App.Device.Current.SetFocus (null);
			attached = false;
			OnDetachedFromWindow ();
		}

		protected virtual void OnVisibilityChanged (View changedView, [GeneratedEnum] ViewStates visibility)
		{
		}

		internal void DispatchVisibilityChanged (View changedView, ViewStates visibility)
		{
			OnVisibilityChanged (changedView, visibility);
			if (this is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					group.GetChildAt (i).DispatchVisibilityChanged (changedView, visibility);
		}

		protected virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
		}

		public void DispatchConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
			OnConfigurationChanged (newConfig);
			if (this is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					group.GetChildAt (i).DispatchConfigurationChanged (newConfig);
		}

		// Posting to the UI thread

		public bool Post (Action action)
		{
			var device = Android.App.Device.Current;
			if (device == null)
				return false;
			device.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			var device = Android.App.Device.Current;
			if (device == null)
				return false;
			device.PostDelayed (action, delayMillis);
			return true;
		}

		// Focus

		public virtual bool IsFocused => Android.App.Device.Current?.FocusedView == this;

		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public bool RequestFocus ()
		{
			if (!(Focusable || FocusableInTouchMode) || !Enabled || Visibility != ViewStates.Visible)
				return false;
			Android.App.Device.Current?.SetFocus (this);
			return true;
		}

		public virtual void ClearFocus ()
		{
			if (IsFocused)
				Android.App.Device.Current?.SetFocus (null);
		}

		protected virtual void OnFocusChanged (bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			FocusChange?.Invoke (this, new FocusChangeEventArgs (true, gainFocus));
		}

		internal void FocusChanged (bool gainFocus)
		{
			OnFocusChanged (gainFocus, FocusSearchDirection.Forward, null);
		}

		// Touch

		public event EventHandler<TouchEventArgs> Touch;

		/// <summary>Hands a touch to the Touch listeners, then (when none took it) to OnTouchEvent.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (Enabled) {
				var handler = Touch;
				if (handler != null) {
					var args = new TouchEventArgs (true, e);
					handler (this, args);
					if (args.Handled)
						return true;
				}
			}
			return OnTouchEvent (e);
		}

		bool pressed;

		/// <summary>A clickable view takes the touch; a down presses it, and when the finger lifts a pressed view is clicked (if enabled).</summary>
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			if (!Clickable && !LongClickable)
				return false;
			bool wasPressed = pressed;
			pressed = e.Action == MotionEventActions.Down || pressed && e.Action == MotionEventActions.Move;
			if (Enabled && e.Action == MotionEventActions.Up && Clickable && wasPressed)
				PerformClick ();
			return true;
		}

		public void BringToFront ()
		{
			(Parent as ViewGroup)?.BringChildToFront (this);
		}

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View+IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		public partial class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }

			public MotionEvent Event { get; private set; }
		}

		public partial class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool handled, bool hasFocus)
			{
				Handled = handled;
				HasFocus = hasFocus;
			}

			public bool Handled { get; set; }

			public bool HasFocus { get; private set; }
		}
	}

	public enum OverScrollMode
	{
		Always = 0,
		IfContentScrolls = 1,
		Never = 2,
	}

	public enum FocusSearchDirection
	{
		Backward = 1,
		Forward = 2,
		Left = 17,
		Up = 33,
		Right = 66,
		Down = 130,
	}
}
