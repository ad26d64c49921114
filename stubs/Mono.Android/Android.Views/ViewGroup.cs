// Stands in for Android.Views.ViewGroup of Mono.Android: a view that holds child views. The children are kept in
// order so they can be read back; a child added to an attached group is attached to the window too. Measuring a
// child follows Android's rules for its layout parameters; a plain group lays its children out as a FrameLayout
// does (each at the top left inside the padding and margins). A touch goes to the child on its way to the
// touched view unless the group intercepts it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context)
		{
		}

		protected ViewGroup (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected ViewGroup (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public int IndexOfChild (View child)
		{
			return children.IndexOf (child);
		}

		public virtual void AddView (View child)
		{
			AddView (child, -1);
		}

		public virtual void AddView (View child, int index)
		{
			if (child == null)
				throw new ArgumentNullException (nameof (child));
			AddView (child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams ());
		}

		public virtual void AddView (View child, LayoutParams @params)
		{
			AddView (child, -1, @params);
		}

		public virtual void AddView (View child, int width, int height)
		{
			var lp = GenerateDefaultLayoutParams ();
			lp.Width = width;
			lp.Height = height;
			AddView (child, -1, lp);
		}

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child == null)
				throw new ArgumentNullException (nameof (child));
			if (child.Parent != null)
				throw new InvalidOperationException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			// An index above ChildCount appends here, where Android throws
			// IndexOutOfBoundsException; a negative index appends in both.
			if (index < 0 || index > children.Count)
				index = children.Count;
			child.LayoutParameters = CheckLayoutParams (@params) ? @params : GenerateLayoutParams (@params);
			children.Insert (index, child);
			child.Parent = this;
			OnViewAdded (child);
			if (IsAttachedToWindow)
				child.DispatchAttachedToWindow ();
			RequestLayout ();
		}

		protected virtual bool CheckLayoutParams (LayoutParams p) => p != null;

		protected virtual LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		protected virtual LayoutParams GenerateLayoutParams (LayoutParams p) => p ?? GenerateDefaultLayoutParams ();

		/// <summary>
		/// Android's ViewGroup returns plain LayoutParams here and leaves MarginLayoutParams to its
		/// subclasses; this stub gives margins to every group.
		/// </summary>
		public virtual LayoutParams GenerateLayoutParams (Android.Util.IAttributeSet attrs) => new MarginLayoutParams (Context, attrs);

		public virtual void OnViewAdded (View child)
		{
		}

		public virtual void OnViewRemoved (View child)
		{
		}

		void Detach (View child)
		{
			child.DispatchDetachedFromWindow ();
			child.Parent = null;
			OnViewRemoved (child);
		}

		public virtual void RemoveView (View view)
		{
			if (view != null && children.Remove (view)) {
				Detach (view);
				RequestLayout ();
			}
		}

		public virtual void RemoveViewAt (int index)
		{
			var child = GetChildAt (index);
			if (child != null)
				RemoveView (child);
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children.ToArray ()) {
				children.Remove (child);
				Detach (child);
			}
			RequestLayout ();
		}

		public virtual void BringChildToFront (View child)
		{
			if (children.Remove (child)) {
				children.Add (child);
				RequestLayout ();
			}
		}

		protected internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		// Touch

		public virtual bool OnInterceptTouchEvent (MotionEvent ev)
		{
			return false;
		}

		bool DisallowIntercept { get; set; }

		public override bool DispatchTouchEvent (MotionEvent ev)
		{
			View route = null;
			// The child is chosen by walking up from ev.Target, not by hit-testing the touch
			// coordinates against the children's bounds as Android does.
			for (View v = ev.Target; v != null && v != this; v = v.Parent as View)
				if (v.Parent == this)
					route = v;
			if (route == null || route.Visibility != ViewStates.Visible)
				return base.DispatchTouchEvent (ev);
			if (!DisallowIntercept && OnInterceptTouchEvent (ev))
				return base.DispatchTouchEvent (ev);
			if (route.DispatchTouchEvent (ev))
				return true;
			return base.DispatchTouchEvent (ev);
		}

		// Measure and layout

		protected virtual void MeasureChild (View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
		{
			var lp = child.LayoutParameters;
			child.Measure (
				GetChildMeasureSpec (parentWidthMeasureSpec, PaddingLeft + PaddingRight, lp == null ? LayoutParams.WrapContent : lp.Width),
				GetChildMeasureSpec (parentHeightMeasureSpec, PaddingTop + PaddingBottom, lp == null ? LayoutParams.WrapContent : lp.Height));
		}

		protected virtual void MeasureChildWithMargins (View child, int parentWidthMeasureSpec, int widthUsed, int parentHeightMeasureSpec, int heightUsed)
		{
			var lp = child.LayoutParameters;
			// Params that are not MarginLayoutParams count as zero margins here; Android casts
			// them and throws ClassCastException.
			var m = lp as MarginLayoutParams;
			child.Measure (
				GetChildMeasureSpec (parentWidthMeasureSpec, PaddingLeft + PaddingRight + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0) + widthUsed, lp == null ? LayoutParams.WrapContent : lp.Width),
				GetChildMeasureSpec (parentHeightMeasureSpec, PaddingTop + PaddingBottom + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0) + heightUsed, lp == null ? LayoutParams.WrapContent : lp.Height));
		}

		/// <summary>As a FrameLayout: each child measured inside the padding; the group as big as its biggest child.</summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Android's ViewGroup keeps View's measuring, which sizes the group from the spec and
			// its minimum and measures no child.
			int maxWidth = 0, maxHeight = 0;
			foreach (var child in children) {
				if (child.Visibility == ViewStates.Gone)
					continue;
				MeasureChildWithMargins (child, widthMeasureSpec, 0, heightMeasureSpec, 0);
				var m = child.LayoutParameters as MarginLayoutParams;
				maxWidth = Math.Max (maxWidth, child.MeasuredWidth + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0));
				maxHeight = Math.Max (maxHeight, child.MeasuredHeight + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0));
			}
			maxWidth = Math.Max (maxWidth + PaddingLeft + PaddingRight, MinimumWidth);
			maxHeight = Math.Max (maxHeight + PaddingTop + PaddingBottom, MinimumHeight);
			SetMeasuredDimension (ResolveSize (maxWidth, widthMeasureSpec), ResolveSize (maxHeight, heightMeasureSpec));
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Android's ViewGroup leaves OnLayout abstract for each subclass to supply.
			foreach (var child in children) {
				if (child.Visibility == ViewStates.Gone)
					continue;
				var m = child.LayoutParameters as MarginLayoutParams;
				int left = PaddingLeft + (m?.LeftMargin ?? 0);
				int top = PaddingTop + (m?.TopMargin ?? 0);
				child.Layout (left, top, left + child.MeasuredWidth, top + child.MeasuredHeight);
			}
		}

		public static int ResolveSize (int size, int measureSpec)
		{
			int specSize = MeasureSpec.GetSize (measureSpec);
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.Exactly:
				return specSize;
			case MeasureSpecMode.AtMost:
				return Math.Min (size, specSize);
			default:
				return size;
			}
		}

		public static int GetChildMeasureSpec (int spec, int padding, int childDimension)
		{
			var specMode = MeasureSpec.GetMode (spec);
			int size = Math.Max (0, MeasureSpec.GetSize (spec) - padding);

			if (childDimension >= 0)
				return MeasureSpec.MakeMeasureSpec (childDimension, MeasureSpecMode.Exactly);
			switch (specMode) {
			case MeasureSpecMode.Exactly:
				return childDimension == LayoutParams.MatchParent
					? MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.Exactly)
					: MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.AtMost);
			case MeasureSpecMode.AtMost:
				return MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.AtMost);
			default:
				// Android may carry the parent's remaining size in an Unspecified spec; this stub
				// always gives size 0.
				return MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			}
		}

		/// <summary>How big a child wants to be inside its parent.</summary>
		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public LayoutParams (LayoutParams source)
			{
				Width = source.Width;
				Height = source.Height;
			}

			public LayoutParams (Context c, Android.Util.IAttributeSet attrs)
			{
				var a = attrs as Android.Util.XmlAttributeSet;
				// When attrs is not an XmlAttributeSet, the size falls back to WrapContent;
				// Android throws when layout_width or layout_height is missing.
				Width = a?.GetLayoutDimension ("layout_width") ?? WrapContent;
				Height = a?.GetLayoutDimension ("layout_height") ?? WrapContent;
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}

		/// <summary>Layout parameters with margins.</summary>
		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public MarginLayoutParams (LayoutParams source) : base (source)
			{
				if (source is MarginLayoutParams m)
					SetMargins (m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
			}

			public MarginLayoutParams (Context c, Android.Util.IAttributeSet attrs) : base (c, attrs)
			{
				if (attrs is Android.Util.XmlAttributeSet a) {
					// Single-side margins win over layout_margin here; in Android a set
					// layout_margin overrides every side, and start and end margins follow the
					// layout direction.
					int all = a.GetDimensionPixels ("layout_margin", 0);
					LeftMargin = a.GetDimensionPixels ("layout_marginLeft", a.GetDimensionPixels ("layout_marginStart", all));
					TopMargin = a.GetDimensionPixels ("layout_marginTop", all);
					RightMargin = a.GetDimensionPixels ("layout_marginRight", a.GetDimensionPixels ("layout_marginEnd", all));
					BottomMargin = a.GetDimensionPixels ("layout_marginBottom", all);
				}
			}

			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public int LeftMargin { get; set; }

			public int TopMargin { get; set; }

			public int RightMargin { get; set; }

			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}
}
