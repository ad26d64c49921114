// The stand-in's own: layout passes (part of Android.App.Device). When a view tree on screen asks for layout,
// the device measures and lays it out after the current message: an activity's decor to the screen size, a
// dialog's or popup's content to its own size (or as big as it wants, up to the screen); then the tree's
// GlobalLayout listeners are told.
using System.Collections.Generic;
using Android.Views;

namespace Android.App
{
	public sealed partial class Device
	{
		readonly HashSet<View> layoutPending = new HashSet<View> ();

		internal void ScheduleLayout (View root)
		{
			if (!layoutPending.Add (root))
				return;
			Post (() => {
				layoutPending.Remove (root);
				if (root.IsAttachedToWindow)
					LayOut (root);
			});
		}

		internal void LayOut (View root)
		{
			var metrics = Resources.DisplayMetrics;
			var lp = root.LayoutParameters;
			int width = lp != null && lp.Width > 0 ? lp.Width : metrics.WidthPixels;
			int height = lp != null && lp.Height > 0 ? lp.Height : metrics.HeightPixels;
			bool isWindow = false;
			foreach (var a in stack)
				if (a.Window.DecorView == root)
					isWindow = true;
			var wMode = isWindow || (lp != null && (lp.Width > 0 || lp.Width == ViewGroup.LayoutParams.MatchParent)) ? MeasureSpecMode.Exactly : MeasureSpecMode.AtMost;
			var hMode = isWindow || (lp != null && (lp.Height > 0 || lp.Height == ViewGroup.LayoutParams.MatchParent)) ? MeasureSpecMode.Exactly : MeasureSpecMode.AtMost;
			root.Measure (View.MeasureSpec.MakeMeasureSpec (width, wMode), View.MeasureSpec.MakeMeasureSpec (height, hMode));
			root.Layout (root.Left, root.Top, root.Left + root.MeasuredWidth, root.Top + root.MeasuredHeight);
			foreach (var v in root.Descendants ())
				v.LayoutDone ();
			root.ViewTreeObserver.DispatchOnGlobalLayout ();
		}
	}
}
