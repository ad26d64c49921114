using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace PRITEVIK.Mobile.Droid.Views.PopupWindows
{
	/// <summary>
	/// A popup shown from an anchor view: placed against the anchor as AlignMode says, with an
	/// arrow image over its content pointing at the anchor (unless HideAnchor), and the screen
	/// below the anchor dimmed while it shows (BlurOpacity, see SetBlurEffectBeyondPopup).
	/// Subclasses set ContentView; it is wrapped with the arrow when the popup is first shown.
	/// </summary>
	public class PointerPopupWindow : PopupWindow
	{
		protected Context _context;

		private int _arrowDrawableId;
		private LinearLayout _pointerLayout;
		private ImageView _arrowView;
		private FadePopupWindow _fadePopup;
		private bool _blurEffect = true;
		private bool _dismissingFade;
		private View _anchor;
		private int _anchorXOffset;
		private int _anchorYOffset;

		public PointerPopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public PointerPopupWindow(Context context, int width, int height) : base(context)
		{
			_context = context;
			Width = width;
			Height = height;
		}

		/// <summary>
		/// How dark the screen behind the popup is dimmed, from 0 (not at all) to 1.
		/// </summary>
		public float BlurOpacity { get; set; } = FadePopupWindow.DEFAULT_OPACITY;

		/// <summary>
		/// True shows no arrow pointing at the anchor.
		/// </summary>
		public bool HideAnchor { get; set; }

		public AlignMode AlignMode { get; set; }

		/// <summary>
		/// Pixels below the anchor's bottom edge where the dimming starts.
		/// </summary>
		public int TopPaddingFadePopup { get; set; }

		public LayoutInflater LayoutInflater
		{
			get { return LayoutInflater.From(_context); }
		}

		/// <summary>
		/// The arrow drawn above the content, pointing up at the anchor.
		/// </summary>
		public void SetArrowImage(int drawableId)
		{
			_arrowDrawableId = drawableId;
			_arrowView?.SetImageResource(drawableId);
		}

		/// <summary>
		/// false takes the dimming away at once and leaves it off; true dims again from the next
		/// time the popup is shown.
		/// </summary>
		public void SetBlurEffectBeyondPopup(bool addEffect)
		{
			_blurEffect = addEffect;

			if (!addEffect)
			{
				DismissFadePopup();
			}
		}

		public override void ShowAsDropDown(View anchor, int xoff, int yoff)
		{
			if (IsShowing || anchor == null || ContentView == null)
			{
				return;
			}

			_anchor = anchor;
			_anchorXOffset = xoff;
			_anchorYOffset = yoff;

			WrapContentWithArrow();

			int x, y;
			ComputePosition(out x, out y);

			// The dimming is shown first, so the popup comes in front of it.
			if (_blurEffect && BlurOpacity > 0)
			{
				ShowFadePopup();
			}

			base.ShowAsDropDown(anchor, x, y);
		}

		public override void Dismiss()
		{
			DismissFadePopup();
			base.Dismiss();
		}

		/// <summary>
		/// After a rotation the popup is placed again against its anchor, once the anchor has
		/// been laid out anew.
		/// </summary>
		public virtual void OnConfigurationChanged(Configuration newConfig)
		{
			var anchor = _anchor;
			if (!IsShowing || anchor == null)
			{
				return;
			}

			anchor.Post(() =>
			{
				if (!IsShowing)
				{
					return;
				}

				int x, y;
				ComputePosition(out x, out y);
				Update(anchor, x, y, Width, Height);

				if (_fadePopup != null)
				{
					_fadePopup.TopPadding = FadeTop();
				}
			});
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _fadePopup != null)
			{
				DismissFadePopup();
				_fadePopup.Dispose();
				_fadePopup = null;
			}

			base.Dispose(disposing);
		}

		private bool ShowsArrow
		{
			get { return !HideAnchor && _arrowDrawableId != 0 && AlignMode != AlignMode.Above; }
		}

		/// <summary>
		/// Puts the subclass's content under an arrow image, once; later shows only hide or show
		/// the arrow.
		/// </summary>
		private void WrapContentWithArrow()
		{
			if (_pointerLayout == null && ShowsArrow)
			{
				var content = ContentView;
				(content.Parent as ViewGroup)?.RemoveView(content);

				_pointerLayout = new LinearLayout(_context) { Orientation = Android.Widget.Orientation.Vertical };
				_arrowView = new ImageView(_context);
				_arrowView.SetImageResource(_arrowDrawableId);
				_pointerLayout.AddView(_arrowView, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
				_pointerLayout.AddView(content, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

				ContentView = _pointerLayout;
			}

			if (_arrowView != null)
			{
				_arrowView.Visibility = ShowsArrow ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		/// <summary>
		/// The drop-down offsets from the anchor's bottom-left corner that place the popup as
		/// AlignMode says, with the caller's offsets added; also moves the arrow over the anchor's
		/// centre.
		/// </summary>
		private void ComputePosition(out int x, out int y)
		{
			var anchorLocation = new int[2];
			_anchor.GetLocationOnScreen(anchorLocation);

			int screenWidth = _context.Resources.DisplayMetrics.WidthPixels;
			int popupWidth = Width > 0 ? Width : MeasureContent(screenWidth).MeasuredWidth;
			int anchorLeft = anchorLocation[0];
			int anchorCenter = anchorLeft + _anchor.Width / 2;

			int left;
			switch (AlignMode)
			{
				case AlignMode.Right:
					left = anchorLeft + _anchor.Width - popupWidth;
					break;
				case AlignMode.Center:
				case AlignMode.Above:
					left = anchorCenter - popupWidth / 2;
					break;
				case AlignMode.LeftCenter:
					left = anchorCenter;
					break;
				case AlignMode.BelowCenter:
					left = (screenWidth - popupWidth) / 2;
					break;
				default:
					left = screenWidth - popupWidth;
					break;
			}

			left = Math.Max(0, Math.Min(left, screenWidth - popupWidth));

			x = left - anchorLeft + _anchorXOffset;
			y = _anchorYOffset;

			if (AlignMode == AlignMode.Above)
			{
				int popupHeight = Height > 0 ? Height : MeasureContent(popupWidth).MeasuredHeight;
				y -= _anchor.Height + popupHeight;
			}

			if (_arrowView != null && ShowsArrow)
			{
				_arrowView.Measure(View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified), View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
				int arrowWidth = _arrowView.MeasuredWidth;
				var arrowParams = (LinearLayout.LayoutParams)_arrowView.LayoutParameters;
				arrowParams.LeftMargin = Math.Max(0, Math.Min(anchorCenter - left - arrowWidth / 2, popupWidth - arrowWidth));
				_arrowView.LayoutParameters = arrowParams;
			}
		}

		private View MeasureContent(int width)
		{
			var widthSpec = Width > 0
				? View.MeasureSpec.MakeMeasureSpec(Width, MeasureSpecMode.Exactly)
				: View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
			ContentView.Measure(widthSpec, View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
			return ContentView;
		}

		/// <summary>
		/// The screen row where the dimming starts: the whole screen for a popup above its anchor,
		/// else TopPaddingFadePopup below the anchor.
		/// </summary>
		private int FadeTop()
		{
			if (AlignMode == AlignMode.Above)
			{
				return 0;
			}

			var anchorLocation = new int[2];
			_anchor.GetLocationOnScreen(anchorLocation);
			return Math.Max(0, anchorLocation[1] + _anchor.Height + TopPaddingFadePopup);
		}

		private void ShowFadePopup()
		{
			if (_fadePopup == null)
			{
				_fadePopup = FadePopupWindow.CreatePopupWindow(_anchor, new FadeDismissListener(this));
			}

			_fadePopup.Opacity = BlurOpacity;
			_fadePopup.TopPadding = FadeTop();
			_fadePopup.ShowAtLocation(_anchor, GravityFlags.NoGravity, 0, 0);
		}

		private void DismissFadePopup()
		{
			if (_fadePopup == null || !_fadePopup.IsShowing)
			{
				return;
			}

			_dismissingFade = true;
			try
			{
				_fadePopup.Dismiss();
			}
			finally
			{
				_dismissingFade = false;
			}
		}

		/// <summary>
		/// A tap on the dimmed screen dismisses the popup, as a tap beside it would.
		/// </summary>
		private void OnFadePopupDismissed()
		{
			if (!_dismissingFade && IsShowing)
			{
				Dismiss();
			}
		}

		private class FadeDismissListener : Java.Lang.Object, PopupWindow.IOnDismissListener
		{
			private readonly PointerPopupWindow _owner;

			public FadeDismissListener(PointerPopupWindow owner)
			{
				_owner = owner;
			}

			public void OnDismiss()
			{
				_owner.OnFadePopupDismissed();
			}
		}
	}
}
