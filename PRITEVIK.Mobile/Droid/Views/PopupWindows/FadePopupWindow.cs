using System;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace PRITEVIK.Mobile.Droid.Views.PopupWindows
{
	/// <summary>
	/// A full-screen popup that dims what lies behind another popup. Shown first, so the other
	/// popup is in front of it; a tap on it dismisses it (and so tells its dismiss listener).
	/// </summary>
	public class FadePopupWindow : PopupWindow
	{
		/// <summary>
		/// Opacity of the black dimming layer.
		/// </summary>
		public const float DEFAULT_OPACITY = 0.5f;

		private readonly View _fadeView;

		public FadePopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		private FadePopupWindow(View contentView, View fadeView)
			: base(contentView, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
		{
			_fadeView = fadeView;
		}

		/// <summary>
		/// The dimming layer for a popup shown from parent. It is not shown yet: show it (e.g.
		/// ShowAtLocation(parent, GravityFlags.NoGravity, 0, 0)) before the popup it lies behind.
		/// </summary>
		public static FadePopupWindow CreatePopupWindow(View parent, PopupWindow.IOnDismissListener onDismissListener)
		{
			var context = parent.Context;

			// The root stays transparent; its top padding leaves the area above the dimming
			// layer undimmed.
			var root = new FrameLayout(context);
			var fadeView = new View(context)
			{
				Id = Resource.Id.fadePopup,
				Alpha = DEFAULT_OPACITY
			};
			fadeView.SetBackgroundColor(Color.Black);
			root.AddView(fadeView, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

			var popup = new FadePopupWindow(root, fadeView);
			popup.SetOnDismissListener(onDismissListener);
			root.Click += (sender, e) => popup.Dismiss();

			return popup;
		}

		/// <summary>
		/// How dark the dimming is: 0 leaves everything visible, 1 hides it.
		/// </summary>
		public float Opacity
		{
			get { return _fadeView.Alpha; }
			set { _fadeView.Alpha = value; }
		}

		/// <summary>
		/// Pixels from the top of the screen left undimmed.
		/// </summary>
		public int TopPadding
		{
			get { return ContentView.PaddingTop; }
			set { ContentView.SetPadding(0, value, 0, 0); }
		}
	}
}
