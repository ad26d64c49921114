/*
 * Menu bar for a PDF view that adds a button switching between one-page and two-page presentation.
 * FindControls looks up the button and a separator, Initialize attaches the click handler, and
 * Dispose detaches it and drops all event subscribers. Each click swaps the button icon, notifies
 * listeners through PdfPagePresentationModeClicked, then flips a private flag that decides the
 * next icon.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Extensions;

namespace DocumentApp.Droid.Controls
{
    public class MainMenuPdfPresentation : MainMenu
    {
        public MainMenuPdfPresentation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MainMenuPdfPresentation(Context context, IAttributeSet attr) : base(context, attr)
        {
        }

        protected override int LayoutId => Resource.Layout.menu_pdf_presentation;
        public event EventHandler PdfPagePresentationModeClicked;
        private ImageView _separatorClose;
        private ImageButton _pdfPagePresentationModeButton;
        private bool _shouldHidePagePresentationMode;
        private bool _pdfDoublePagePresentation;

        public void HidePagePresentationModeButton()
        {
            // Gone also frees the button's space in the layout, unlike Invisible.
            _pdfPagePresentationModeButton.Visibility = ViewStates.Gone;
            _shouldHidePagePresentationMode = true;
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                PdfPagePresentationModeClicked = null;
                _pdfPagePresentationModeButton.Click -= OnPdfPagePresentationModeButtonClicked;
                _pdfPagePresentationModeButton.SafeDispose();
                _separatorClose.SafeDispose();
            }

            base.Dispose(isDisposing);
        }

        protected override void FindControls()
        {
            base.FindControls();

            _separatorClose = FindViewById<ImageView>(Resource.Id.separatorRight);
            _pdfPagePresentationModeButton = FindViewById<ImageButton>(Resource.Id.pagePresentationMode);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Subscribes to the button looked up in FindControls, so that lookup must already have
            // run.
            _pdfPagePresentationModeButton.Click += OnPdfPagePresentationModeButtonClicked;
        }

        private void OnPdfPagePresentationModeButtonClicked(object sender, EventArgs e)
        {
            // The icon is chosen from the flag before it flips: with the flag at its starting
            // false, the first click sets the one-page icon, raises the event, and only then turns
            // the flag true, so the second click sets the two-page icon.
            ChangePdfPagePresentationModeIcon();
            PdfPagePresentationModeClicked?.Invoke(this, null);
            _pdfDoublePagePresentation = !_pdfDoublePagePresentation;
        }

        private void ChangePdfPagePresentationModeIcon()
        {
			// IsGroupVersion picks the "_g" drawable of the same icon, so both modes have two
			// variants.
			var resourceId = _pdfDoublePagePresentation
               ? (IsGroupVersion ? Resource.Drawable.pdf_two_page_g : Resource.Drawable.pdf_two_page)
               : (IsGroupVersion ? Resource.Drawable.pdf_one_page_g : Resource.Drawable.pdf_one_page);
            _pdfPagePresentationModeButton.SetImageResource(resourceId);
        }
    }
}
