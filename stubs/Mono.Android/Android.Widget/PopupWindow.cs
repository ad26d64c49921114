// Stands in for Android.Widget.PopupWindow of Mono.Android: a floating window showing a content view over the
// activity. Showing it (ShowAsDropDown at an anchor, ShowAtLocation in a parent) puts it on the device's screen in
// front (Device.ShowingPopups) and attaches its content; Dismiss takes it away and tells DismissEvent and the
// dismiss listener. A focusable popup is dismissed by the back key. It keeps its size, anchor, offsets, gravity,
// focusable/touchable/outside-touchable flags, background and animation style.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public partial class PopupWindow : Java.Lang.Object
	{
		View contentView;
		IOnDismissListener dismissListener;

		public PopupWindow ()
		{
		}

		public PopupWindow (Context context)
		{
			Context = context;
		}

		/// <summary>
		/// The attribute set and style are ignored in this stub, unlike Android, which reads the
		/// popup's style attributes from them.
		/// </summary>
		public PopupWindow (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public PopupWindow (Context context, IAttributeSet attrs, int defStyleAttr) : this (context)
		{
		}

		public PopupWindow (View contentView) : this (contentView, 0, 0, false)
		{
		}

		public PopupWindow (int width, int height) : this (null, width, height, false)
		{
		}

		public PopupWindow (View contentView, int width, int height) : this (contentView, width, height, false)
		{
		}

		public PopupWindow (View contentView, int width, int height, bool focusable)
		{
			Context = contentView?.Context;
			ContentView = contentView;
			Width = width;
			Height = height;
			Focusable = focusable;
		}

		protected PopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The stand-in's own: the context the popup was made with (or its content's).</summary>
		public Context Context { get; private set; }

		internal Android.App.Activity OwnerActivity => (Anchor?.Context ?? Parent?.Context ?? Context) as Android.App.Activity;

		public View ContentView {
			get => contentView;
			set {
				if (IsShowing)
					return;
				contentView = value;
				Context ??= value?.Context;
			}
		}

		public int Width { get; set; }

		public int Height { get; set; }

		public bool Focusable { get; set; }

		public bool OutsideTouchable { get; set; }

		public Drawable Background { get; private set; }

		public void SetBackgroundDrawable (Drawable background) => Background = background;

		public bool IsShowing { get; private set; }

		/// <summary>The stand-in's own: where it was shown: the anchor (ShowAsDropDown) or parent (ShowAtLocation).</summary>
		public View Anchor { get; private set; }

		public View Parent { get; private set; }

		public int OffsetX { get; private set; }

		public int OffsetY { get; private set; }

		public GravityFlags Gravity { get; private set; }

		public event EventHandler DismissEvent;

		public void SetOnDismissListener (IOnDismissListener onDismissListener) => dismissListener = onDismissListener;

		/// <summary>
		/// The listener is dropped in this stub, unlike Android, where it is handed the touch
		/// events sent to the popup window.
		/// </summary>
		public void SetTouchInterceptor (View.IOnTouchListener l)
		{
		}

		public virtual void ShowAsDropDown (View anchor) => ShowAsDropDown (anchor, 0, 0);

		public virtual void ShowAsDropDown (View anchor, int xoff, int yoff) => ShowAsDropDown (anchor, xoff, yoff, GravityFlags.Top | GravityFlags.Start);

		public virtual void ShowAsDropDown (View anchor, int xoff, int yoff, [GeneratedEnum] GravityFlags gravity)
		{
			if (IsShowing || contentView == null)
				return;
			Anchor = anchor;
			Parent = null;
			OffsetX = xoff;
			OffsetY = yoff;
			Gravity = gravity;
			Show ();
		}

		public virtual void ShowAtLocation (View parent, [GeneratedEnum] GravityFlags gravity, int x, int y)
		{
			if (IsShowing || contentView == null)
				return;
			Parent = parent;
			Anchor = null;
			OffsetX = x;
			OffsetY = y;
			Gravity = gravity;
			Show ();
		}

		void Show ()
		{
			IsShowing = true;
			if (Width != 0 || Height != 0 || contentView.LayoutParameters == null)
				contentView.LayoutParameters = new ViewGroup.LayoutParams (Width == 0 ? ViewGroup.LayoutParams.WrapContent : Width, Height == 0 ? ViewGroup.LayoutParams.WrapContent : Height);
			var device = global::Android.App.Device.Current;
			device?.AddLayer (this);
			contentView.DispatchAttachedToWindow ();
			device?.ScheduleLayout (contentView);
		}

		/// <summary>
		/// The body is empty in this stub; Android applies the current settings to a popup that is
		/// showing.
		/// </summary>
		public virtual void Update ()
		{
		}

		/// <summary>
		/// This stub only stores the size and lays nothing out again, whereas Android resizes a
		/// showing popup on screen.
		/// </summary>
		public virtual void Update (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public virtual void Update (int x, int y, int width, int height)
		{
			OffsetX = x;
			OffsetY = y;
			Update (width, height);
		}

		public virtual void Update (View anchor, int width, int height)
		{
			Anchor = anchor;
			Update (width, height);
		}

		public virtual void Update (View anchor, int xoff, int yoff, int width, int height)
		{
			Anchor = anchor;
			Update (xoff, yoff, width, height);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			global::Android.App.Device.Current?.RemoveLayer (this);
			contentView?.DispatchDetachedFromWindow ();
			dismissListener?.OnDismiss ();
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		[Register ("android/widget/PopupWindow$OnDismissListener", "", "Android.Widget.PopupWindow+IOnDismissListenerInvoker")]
		public partial interface IOnDismissListener : IJavaObject
		{
			void OnDismiss ();
		}
	}
}
