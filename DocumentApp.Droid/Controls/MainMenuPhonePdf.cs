/*
 * Phone layout of the PDF viewer menu, adding a localized back button and a bookmark icon to what
 * MainMenuUniversalPdf provides. FindControls looks up both views, gives the back button its text
 * and font and routes its click to the inherited OnClose handler, while bookmark clicks are
 * forwarded through PdfBookmarkingClicked. SetBookmarkingState swaps the bookmark icon, and
 * Dispose detaches both handlers.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using Localization = DocumentApp.Core.L10n.Resx.Localization;


namespace DocumentApp.Droid.Controls
{
    public class MainMenuPhonePdf : MainMenuUniversalPdf
    {
        public MainMenuPhonePdf(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MainMenuPhonePdf(Context context, IAttributeSet attr) : base(context, attr)
        {
        }

        protected override int LayoutId => Resource.Layout.menu__phone_pdf_viewer;

        private Button _backPhoneButton;
        private ImageView _bookmarkImageView;
        public event EventHandler PdfBookmarkingClicked;

        protected override void FindControls()
        {
            base.FindControls();

            _backPhoneButton = FindViewById<Button>(Resource.Id.backPhoneButton);
            _backPhoneButton.Text = Localization.Back;
            _backPhoneButton.SetFont(BaseAppearances<Fonts, Colors>.Fonts.Regular18.Value, TypefaceStyle.Normal);
            _backPhoneButton.Click += OnClose;

            _bookmarkImageView = FindViewById<ImageView>(Resource.Id.bookmarkImageView);
            _bookmarkImageView.Click += OnBookmarkImageViewClicked;
        }

        private void OnBookmarkImageViewClicked(object sender, EventArgs e)
        {
            // Passes the original sender and arguments on, so listeners receive the image view
            // itself as sender.
            PdfBookmarkingClicked?.Invoke(sender, e);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // The null checks let disposal run even when FindControls never assigned these
                // views.
                if (_backPhoneButton != null)
                {
                    _backPhoneButton.Click -= OnClose;
                }

                if (_bookmarkImageView != null)
                {
                    _bookmarkImageView.Click -= OnBookmarkImageViewClicked;
                }
            }

            base.Dispose(isDisposing);
        }

        /// <summary>
        /// True shows the add icon and false the remove icon, each in its "_g" variant when
        /// IsGroupVersion is set.
        /// </summary>
        public void SetBookmarkingState(bool addIconForLeft)
        {
            var bookmarkAddResourceId = IsGroupVersion ? Resource.Drawable.bookmark_add_g : Resource.Drawable.bookmark_add;
            var bookmarkRemoveResourceId = IsGroupVersion ? Resource.Drawable.bookmark_remove_g : Resource.Drawable.bookmark_remove;

            _bookmarkImageView.SetImageResource(addIconForLeft ? bookmarkAddResourceId : bookmarkRemoveResourceId);
        }
    }
}
