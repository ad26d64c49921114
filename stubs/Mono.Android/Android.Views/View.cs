// Stands in for Android.Views.View of Mono.Android: a view of the device's screen. Nothing is drawn; the view keeps
// its state (id, visibility, enabled, focus, padding, tag, size and position, scroll, click listeners) so what the
// app set can be read back, and runs Android's measure and layout protocol. View.State.cs holds the rest of it
// (background, animation, focus, touch, posting to the UI thread, finding views, attaching to a window).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		int measuredWidth;
		int measuredHeight;
		int left, top, right, bottom;
		int paddingLeft, paddingTop, paddingRight, paddingBottom;

		public View (Context context)
		{
			Context = context;
		}

		public View (Context context, Android.Util.IAttributeSet attrs) : this (context)
		{
			if (attrs is Android.Util.XmlAttributeSet xml)
				ReadViewAttributes (xml);
		}

		public View (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		public View (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context, attrs)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; internal set; }

		public virtual int Id { get; set; } = -1;

		public virtual ViewStates Visibility {
			get => visibility;
			set {
				if (visibility == value)
					return;
				visibility = value;
				DispatchVisibilityChanged (this, value);
				RequestLayout ();
			}
		}
		ViewStates visibility = ViewStates.Visible;

		public virtual bool Enabled { get; set; } = true;

		public virtual bool Focusable { get; set; }

		public virtual bool FocusableInTouchMode { get; set; }

		public virtual Java.Lang.Object Tag { get; set; }

		/// <summary>The view group this view was added to, or null.</summary>
		public IViewParent Parent { get; internal set; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		// Padding

		public virtual int PaddingLeft => paddingLeft;

		public virtual int PaddingTop => paddingTop;

		public virtual int PaddingRight => paddingRight;

		public virtual int PaddingBottom => paddingBottom;

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			paddingLeft = left;
			paddingTop = top;
			paddingRight = right;
			paddingBottom = bottom;
		}

		// Measure and layout

		public int MeasuredWidth => measuredWidth;

		public int MeasuredHeight => measuredHeight;

		public int Left => left;

		public int Top => top;

		public int Bottom => bottom;

		public int Width => right - left;

		public int Height => bottom - top;

		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth;
			this.measuredHeight = measuredHeight;
		}

		public static int GetDefaultSize (int size, int measureSpec)
		{
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.AtMost:
			case MeasureSpecMode.Exactly:
				return MeasureSpec.GetSize (measureSpec);
			default:
				return size;
			}
		}

		public void Layout (int l, int t, int r, int b)
		{
			bool changed = l != left || t != top || r != right || b != bottom;
			left = l;
			top = t;
			right = r;
			bottom = b;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		// Scrolling

		public int ScrollX { get; set; }

		public int ScrollY { get; set; }

		public virtual void ScrollTo (int x, int y)
		{
			ScrollX = x;
			ScrollY = y;
		}

		public virtual void ScrollBy (int x, int y)
		{
			ScrollTo (ScrollX + x, ScrollY + y);
		}

		// Drawing: nothing is drawn on this device.

		public bool WillNotDraw { get; private set; }

		public void SetWillNotDraw (bool willNotDraw)
		{
			WillNotDraw = willNotDraw;
		}

		public void Invalidate ()
		{
		}

		public void PostInvalidateDelayed (long delayMilliseconds)
		{
		}

		// Clicks

		public event EventHandler Click {
			add { click += value; Clickable = true; }
			remove { click -= value; }
		}
		EventHandler click;

		public event EventHandler<LongClickEventArgs> LongClick {
			add { longClick += value; LongClickable = true; }
			remove { longClick -= value; }
		}
		EventHandler<LongClickEventArgs> longClick;

		public virtual bool PerformClick ()
		{
			var handler = click;
			if (handler == null)
				return false;
			handler (this, EventArgs.Empty);
			return true;
		}

		public virtual bool PerformLongClick ()
		{
			var handler = longClick;
			if (handler == null)
				return false;
			var args = new LongClickEventArgs (true);
			handler (this, args);
			return args.Handled;
		}

		public partial class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}

		/// <summary>A view's width or height requirement: a size in the low 30 bits, a MeasureSpecMode in the top two.</summary>
		public static partial class MeasureSpec
		{
			const int ModeMask = unchecked ((int) 0xC0000000);

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode)
			{
				return (size & ~ModeMask) | ((int) mode & ModeMask);
			}

			public static MeasureSpecMode GetMode (int measureSpec)
			{
				return (MeasureSpecMode) (measureSpec & ModeMask);
			}

			public static int GetSize (int measureSpec)
			{
				return measureSpec & ~ModeMask;
			}
		}

		/// <summary>The state a view saves for itself, extended by each view class.</summary>
		[Register ("android/view/View$BaseSavedState", DoNotGenerateAcw = true)]
		public partial class BaseSavedState : Java.Lang.Object, Android.OS.IParcelable
		{
			protected BaseSavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
