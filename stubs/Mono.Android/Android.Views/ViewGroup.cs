// Stands in for Android.Views.ViewGroup of Mono.Android: a view that holds child views. The children are kept in
// order so they can be read back; measuring a child follows Android's rules for its layout parameters.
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
			if (child.Parent != null)
				throw new InvalidOperationException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (index < 0 || index > children.Count)
				index = children.Count;
			children.Insert (index, child);
			child.Parent = this;
		}

		public virtual void AddView (View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			AddView (child, -1);
		}

		public virtual void RemoveView (View view)
		{
			if (view != null && children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		/// <summary>Whether this group takes a touch away from its children; by default it does not.</summary>
		public virtual bool OnInterceptTouchEvent (MotionEvent ev)
		{
			return false;
		}

		protected virtual void MeasureChild (View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
		{
			var lp = child.LayoutParameters;
			child.Measure (
				GetChildMeasureSpec (parentWidthMeasureSpec, PaddingLeft + PaddingRight, lp == null ? LayoutParams.WrapContent : lp.Width),
				GetChildMeasureSpec (parentHeightMeasureSpec, PaddingTop + PaddingBottom, lp == null ? LayoutParams.WrapContent : lp.Height));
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

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}
	}
}
