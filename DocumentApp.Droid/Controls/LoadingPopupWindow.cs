/*
 * Shows a fixed-width loading message that user interaction cannot dismiss. The text is passed in
 * at construction and written into the inflated layout, and only an explicit Close call removes
 * the window.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using AndroidExtensions = PRITEVIK.Mobile.Droid.Extensions.IntExtensions;
using DocumentApp.Droid;

namespace DocumentApp.Droid.Controls
{
    public class LoadingPopupWindow : PointerPopupWindow
    {
        private const float POPUP_WINDOW_WIDTH_DP = 300;
        /// <summary>
        /// Must be assigned before Initialize runs, because Initialize copies it into the message
        /// view.
        /// </summary>
        private readonly string _text;
        public LoadingPopupWindow(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentApp.Droid.Controls.LoadingPopupWindow"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="text">Text.</param>
        public LoadingPopupWindow(Context context, string text)
            : base(context, AndroidExtensions.DpToPixel(POPUP_WINDOW_WIDTH_DP), ViewGroup.LayoutParams.WrapContent)
        {
            _text = text;

            BlurOpacity = 0.5f;
            HideAnchor = true;
            AlignMode = AlignMode.LeftCenter;

            // The view must be inflated here, before Initialize looks up the message view inside
            // it.
            ContentView = LayoutInflater.Inflate(Resource.Layout.loading_popup, null);
            Focusable = true;
            SetBackgroundDrawable(new BitmapDrawable());
            Initialize();
        }

        private void Initialize()
        {
            var tvText = ContentView.FindViewById<TextView>(DocumentApp.Droid.Resource.Id.messageText);

            tvText.Text = _text;
        }

        /// <summary>
        /// Outside taps and other routes that call Dismiss leave the popup open; Close is the only
        /// way to remove it.
        /// </summary>
        public override void Dismiss()
        {
            //We don't want the extension to dismiss itself when the user clicks away!
        }

        public void Close()
        {
            // Bypasses the empty override and runs the base PointerPopupWindow dismissal.
            base.Dismiss();
        }
    }
}
