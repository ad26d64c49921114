// Stands in for Android.Widget.FrameLayout, LinearLayout, RelativeLayout (with LayoutRules), ScrollView and
// HorizontalScrollView of Mono.Android, with their LayoutParams. Each keeps what the app or the layout XML set
// (orientation, gravity, weights, the RelativeLayout rules with their anchors, margins) so it can be read back.
// Measuring: a FrameLayout and RelativeLayout place children at their margins (RelativeLayout's rules are kept,
// not solved), a LinearLayout stacks its children along its orientation.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent);

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		protected override bool CheckLayoutParams (ViewGroup.LayoutParams p) => p is LayoutParams;

		protected override ViewGroup.LayoutParams GenerateLayoutParams (ViewGroup.LayoutParams p) => p == null ? GenerateDefaultLayoutParams () : new LayoutParams (p);

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (int width, int height, [GeneratedEnum] GravityFlags gravity) : base (width, height)
			{
				Gravity = gravity;
			}

			public LayoutParams (ViewGroup.LayoutParams source) : base (source)
			{
				if (source is LayoutParams f)
					Gravity = f.Gravity;
			}

			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
				var g = (attrs as XmlAttributeSet)?.Android ("layout_gravity");
				if (g != null)
					Gravity = TextView.ParseGravity (g);
			}

			public GravityFlags Gravity { get; set; } = (GravityFlags) (-1);
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is XmlAttributeSet a) {
				if (a.Android ("orientation") == "vertical")
					Orientation = Orientation.Vertical;
				if (a.Android ("gravity") != null)
					Gravity = TextView.ParseGravity (a.Android ("gravity"));
				if (a.Android ("weightSum") != null)
					WeightSum = a.GetAttributeFloatValue (XmlAttributeSet.AndroidNamespace, "weightSum", -1);
			}
		}

		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Orientation Orientation { get; set; } = Orientation.Horizontal;

		public GravityFlags Gravity { get; private set; }

		public float WeightSum { get; set; } = -1;

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => Orientation == Orientation.Horizontal
			? new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent)
			: new LayoutParams (LayoutParams.MatchParent, LayoutParams.WrapContent);

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		protected override bool CheckLayoutParams (ViewGroup.LayoutParams p) => p is LayoutParams;

		protected override ViewGroup.LayoutParams GenerateLayoutParams (ViewGroup.LayoutParams p) => p == null ? GenerateDefaultLayoutParams () : new LayoutParams (p);

		/// <summary>The children one after another along the orientation, each measured in the space left.</summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			bool vertical = Orientation == Orientation.Vertical;
			int used = 0, across = 0;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				var m = child.LayoutParameters as MarginLayoutParams;
				if (vertical)
					MeasureChildWithMargins (child, widthMeasureSpec, 0, heightMeasureSpec, used);
				else
					MeasureChildWithMargins (child, widthMeasureSpec, used, heightMeasureSpec, 0);
				int ml = m?.LeftMargin ?? 0, mt = m?.TopMargin ?? 0, mr = m?.RightMargin ?? 0, mb = m?.BottomMargin ?? 0;
				used += vertical ? child.MeasuredHeight + mt + mb : child.MeasuredWidth + ml + mr;
				across = Math.Max (across, vertical ? child.MeasuredWidth + ml + mr : child.MeasuredHeight + mt + mb);
			}
			// The space left along the orientation goes to the weighted children, in proportion to their weights.
			int spec = vertical ? heightMeasureSpec : widthMeasureSpec;
			float weights = 0;
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i).Visibility != ViewStates.Gone && GetChildAt (i).LayoutParameters is LayoutParams wl)
					weights += wl.Weight;
			int left = MeasureSpec.GetSize (spec) - used - (vertical ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight);
			// In this stub weights only add the space left over to each weighted child's own size,
			// and only when that space is positive; Android's LinearLayout also hands out a
			// negative excess, shrinking weighted children when the content overflows. For
			// example, with 300 left, weights 1 and 2 and no WeightSum, the children grow by 100
			// and 200.
			if (weights > 0 && left > 0 && MeasureSpec.GetMode (spec) != MeasureSpecMode.Unspecified) {
				float sum = WeightSum > 0 ? WeightSum : weights;
				for (int i = 0; i < ChildCount; i++) {
					var child = GetChildAt (i);
					if (child.Visibility == ViewStates.Gone || !(child.LayoutParameters is LayoutParams wl) || wl.Weight <= 0)
						continue;
					int share = (int) (left * wl.Weight / sum);
					if (vertical)
						child.Measure (MeasureSpec.MakeMeasureSpec (child.MeasuredWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (child.MeasuredHeight + share, MeasureSpecMode.Exactly));
					else
						child.Measure (MeasureSpec.MakeMeasureSpec (child.MeasuredWidth + share, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (child.MeasuredHeight, MeasureSpecMode.Exactly));
					used += share;
				}
			}
			int w = (vertical ? across : used) + PaddingLeft + PaddingRight;
			int h = (vertical ? used : across) + PaddingTop + PaddingBottom;
			SetMeasuredDimension (ResolveSize (Math.Max (w, MinimumWidth), widthMeasureSpec), ResolveSize (Math.Max (h, MinimumHeight), heightMeasureSpec));
		}

		/// <summary>
		/// Children are placed one after another from the top-left padding corner. This stub
		/// ignores the layout's gravity and each child's layout_gravity, which Android's
		/// LinearLayout uses to shift children along and across the orientation, so a centred or
		/// right-aligned child still lands at the start here.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			bool vertical = Orientation == Orientation.Vertical;
			int x = PaddingLeft, y = PaddingTop;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				var m = child.LayoutParameters as MarginLayoutParams;
				int left = x + (m?.LeftMargin ?? 0), top = y + (m?.TopMargin ?? 0);
				child.Layout (left, top, left + child.MeasuredWidth, top + child.MeasuredHeight);
				if (vertical)
					y = top + child.MeasuredHeight + (m?.BottomMargin ?? 0);
				else
					x = left + child.MeasuredWidth + (m?.RightMargin ?? 0);
			}
		}

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public LayoutParams (ViewGroup.LayoutParams p) : base (p)
			{
				if (p is LayoutParams l) {
					Weight = l.Weight;
					Gravity = l.Gravity;
				}
			}

			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
				if (attrs is XmlAttributeSet a) {
					Weight = a.GetAttributeFloatValue (XmlAttributeSet.AndroidNamespace, "layout_weight", 0);
					if (a.Android ("layout_gravity") != null)
						Gravity = TextView.ParseGravity (a.Android ("layout_gravity"));
				}
			}

			public float Weight { get; set; }

			public GravityFlags Gravity { get; set; } = (GravityFlags) (-1);
		}
	}

	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is XmlAttributeSet a && a.Android ("gravity") != null)
				Gravity = TextView.ParseGravity (a.Android ("gravity"));
		}

		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public GravityFlags Gravity { get; private set; }

		/// <summary>
		/// The stub keeps the flags exactly as given, while Android's RelativeLayout adds START
		/// when no horizontal gravity is set and TOP when no vertical gravity is set, so the value
		/// read back can differ from Android's.
		/// </summary>
		public void SetGravity ([GeneratedEnum] GravityFlags gravity) => Gravity = gravity;

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		protected override bool CheckLayoutParams (ViewGroup.LayoutParams p) => p is LayoutParams;

		protected override ViewGroup.LayoutParams GenerateLayoutParams (ViewGroup.LayoutParams p) => p == null ? GenerateDefaultLayoutParams () : new LayoutParams (p);

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			readonly int[] rules = new int [22];

			public LayoutParams (int w, int h) : base (w, h)
			{
			}

			public LayoutParams (ViewGroup.LayoutParams source) : base (source)
			{
				if (source is LayoutParams r)
					Array.Copy (r.rules, rules, rules.Length);
			}

			public LayoutParams (MarginLayoutParams source) : this ((ViewGroup.LayoutParams) source)
			{
			}

			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
				if (!(attrs is XmlAttributeSet a))
					return;
				foreach (LayoutRules rule in Enum.GetValues (typeof (LayoutRules))) {
					var v = a.Android (XmlName (rule));
					if (v == null)
						continue;
					if (v == "true")
						rules [(int) rule] = -1;
					else if (v != "false")
						rules [(int) rule] = XmlAttributeSet.ResolveReference (v);
				}
			}

			static string XmlName (LayoutRules rule)
			{
				switch (rule) {
				case LayoutRules.LeftOf: return "layout_toLeftOf";
				case LayoutRules.RightOf: return "layout_toRightOf";
				case LayoutRules.Above: return "layout_above";
				case LayoutRules.Below: return "layout_below";
				case LayoutRules.AlignBaseline: return "layout_alignBaseline";
				case LayoutRules.AlignLeft: return "layout_alignLeft";
				case LayoutRules.AlignTop: return "layout_alignTop";
				case LayoutRules.AlignRight: return "layout_alignRight";
				case LayoutRules.AlignBottom: return "layout_alignBottom";
				case LayoutRules.AlignParentLeft: return "layout_alignParentLeft";
				case LayoutRules.AlignParentTop: return "layout_alignParentTop";
				case LayoutRules.AlignParentRight: return "layout_alignParentRight";
				case LayoutRules.AlignParentBottom: return "layout_alignParentBottom";
				case LayoutRules.CenterInParent: return "layout_centerInParent";
				case LayoutRules.CenterHorizontal: return "layout_centerHorizontal";
				case LayoutRules.CenterVertical: return "layout_centerVertical";
				case LayoutRules.StartOf: return "layout_toStartOf";
				case LayoutRules.EndOf: return "layout_toEndOf";
				case LayoutRules.AlignStart: return "layout_alignStart";
				case LayoutRules.AlignEnd: return "layout_alignEnd";
				case LayoutRules.AlignParentStart: return "layout_alignParentStart";
				case LayoutRules.AlignParentEnd: return "layout_alignParentEnd";
				default: return null;
				}
			}

			public void AddRule ([GeneratedEnum] LayoutRules verb) => rules [(int) verb] = -1;

			public void AddRule ([GeneratedEnum] LayoutRules verb, int subject) => rules [(int) verb] = subject;
		}
	}

	public enum LayoutRules
	{
		LeftOf = 0,
		RightOf = 1,
		Above = 2,
		Below = 3,
		AlignBaseline = 4,
		AlignLeft = 5,
		AlignTop = 6,
		AlignRight = 7,
		AlignBottom = 8,
		AlignParentLeft = 9,
		AlignParentTop = 10,
		AlignParentRight = 11,
		AlignParentBottom = 12,
		CenterInParent = 13,
		CenterHorizontal = 14,
		CenterVertical = 15,
		StartOf = 16,
		EndOf = 17,
		AlignStart = 18,
		AlignEnd = 19,
		AlignParentStart = 20,
		AlignParentEnd = 21,
		True = -1,
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context)
		{
		}

		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context)
		{
		}

		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
