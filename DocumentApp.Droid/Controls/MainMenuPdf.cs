/*
 * Drives the PDF viewer's menu bar. It finds the bookmarking, thumbnail-grid, page-layout,
 * mass-bookmarking and outline controls, shows or hides them, swaps their icons, and turns their
 * clicks into public events for the owning screen. FindControls fills the view fields and
 * Initialize wires the clicks, so both must have run before any public method or handler touches a
 * view. Two flags flip on each click, one for grid mode and one for page layout, and each handler
 * picks its icons from the value before the flip. On large screens the bookmarking panel moves
 * between its layout-file position and a centered one as the orientation changes.
 */
using System;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using static DocumentApp.Droid.Controls.MainMenu;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Platform;
using PRITEVIK.Mobile.Extensions;

namespace DocumentApp.Droid.Controls
{
    public class MainMenuPdf : MainMenuUniversalPdf
    {
        /// <summary>
        /// Threshold in dp for HorizontalLandscapeIsLarge; it is enough for either screen dimension
        /// to reach it.
        /// </summary>
        private const int SmallestWidthForCenteredBookmarking = 1200;
        
        /// <summary>
        /// Public events raised on clicks. The gallery and page-layout events pass this menu as
        /// sender, the others pass the clicked button, and all of them pass null event args.
        /// </summary>
        public EventHandler PdfGalleryModeButtonClicked;
        public EventHandler PdfLeftOrSingleBookmarkingClicked;
        public EventHandler PdfPagePresentationModeClicked;
        public EventHandler PdfRightBookmarkingClicked;
        public EventHandler PdfMassBookingButtonClicked;
        public EventHandler PdfActiveMassBookingButtonClicked;

        private LinearLayout _bookmarkingPanel;
        private ImageView _separatorRight;
        private ImageView _pdfBookmarkLeftOrSingleButton;
        private ImageView _pdfBookmarkRightButton;
        private bool _pdfDoublePagePresentation;
        private ImageButton _pdfGalleryModeButton;
        private ImageButton _pdfPagePresentationModeButton;
        private ImageView _separatorTwoPage;
        private ImageView _pdfSeparatorMiddle;
        /// <summary>
        /// True while the thumbnail grid is showing, meaning the next gallery toggle leaves it. It
        /// starts false, so the first toggle enters grid mode.
        /// </summary>
        private bool _pdfShouldLeaveGridMode;

        private LinearLayout _massBooking;
        private ImageView _separatorBooking; 
        private ImageButton _pdfMassBookingButton;
        private ImageButton _pdfActiveMassBookingButton;
        /// <summary>
        /// Remembers which mass-bookmarking button was visible on entering grid mode, so that
        /// leaving grid mode restores the same one.
        /// </summary>
        private bool _wasActiveMassBookingVisibleBeforeGridMode;
        /// <summary>
        /// Once HidePagePresentationModeButton sets this, it stays set, so toggling grid mode never
        /// shows the page-layout button again.
        /// </summary>
        private bool _shouldHidePagePresentationMode;
        
        private ImageButton _showOutlineButton;
        private ImageView _separatorOutline;

        /// <summary>
        /// Both layouts are assigned only in the constructor and only on large screens.
        /// _cleanAxmlLayout keeps the parameters the panel had from the layout file.
        /// </summary>
        private readonly RelativeLayout.LayoutParams _cleanAxmlLayout;
        private readonly RelativeLayout.LayoutParams _centeredBookmarkingLayout;

        private bool _isGroupVersion;


        #region ~ Ctors ...
        public MainMenuPdf(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer) {}
        
        /// <summary>
        /// Reads _bookmarkingPanel, so the panel must already have been found by this point. On a
        /// large screen that starts in landscape, the panel is centered at once; in portrait it
        /// keeps its layout-file position.
        /// </summary>
        public MainMenuPdf(Context context, IAttributeSet attr) : base(context, attr)
        {
            if(HorizontalLandscapeIsLarge)
            {
                _cleanAxmlLayout = (RelativeLayout.LayoutParams)_bookmarkingPanel.LayoutParameters;
                _centeredBookmarkingLayout = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
                _centeredBookmarkingLayout.AddRule(LayoutRules.CenterHorizontal);

                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    AdjustBookmarkingPanel(false);
                }
            }
        }
        #endregion
        

        protected override int LayoutId { get { return Resource.Layout.menu_pdf_viewer; } }

        /// <summary>
        /// True when either the height or the width is at least 1200 dp. For example, a 1280 by 800
        /// dp screen qualifies and a 960 by 600 dp screen does not.
        /// </summary>
        private bool HorizontalLandscapeIsLarge
        {
            get
            {
                return Resources.Configuration.ScreenHeightDp >= SmallestWidthForCenteredBookmarking ||
                       Resources.Configuration.ScreenWidthDp >= SmallestWidthForCenteredBookmarking;
            }
        }

        /// <summary>
        /// Sets the flag to true before toggling, so the toggle always takes the leave-grid branch,
        /// whatever state it was in, and then flips the flag back to false. Unlike a gallery click,
        /// this raises no event.
        /// </summary>
        public void LeavePdfThumbnailMode()
        {
            _pdfShouldLeaveGridMode = true;
            HandlePdfThumbnailMode();
        }

        /// <summary>
        /// addIconForLeft picks the add icon over the remove icon, using the _g variants when
        /// IsGroupVersion. Example: (true, false) gives the left button the add icon and hides both
        /// the right button and the middle separator. The right icon is set only when the right
        /// button is meant to be visible.
        /// </summary>
        public void SetBookmarkingState(bool addIconForLeft, bool rightShouldBeVisible, bool addIconForRight = false)
        {
            var imageResourceLeft = addIconForLeft ? IsGroupVersion ? Resource.Drawable.bookmark_add_g : Resource.Drawable.bookmark_add :
                                                     IsGroupVersion ? Resource.Drawable.bookmark_remove_g : Resource.Drawable.bookmark_remove;
            _pdfBookmarkLeftOrSingleButton.SetImageResource(imageResourceLeft);

            // Visibility is written only when it differs from the current value, and the middle
            // separator always follows the right button.
            if (rightShouldBeVisible && _pdfBookmarkRightButton.Visibility != ViewStates.Visible)
            {
                _pdfBookmarkRightButton.Visibility = ViewStates.Visible;
                _pdfSeparatorMiddle.Visibility = ViewStates.Visible;
            }
            else if (!rightShouldBeVisible && _pdfBookmarkRightButton.Visibility != ViewStates.Gone) 
            {
                _pdfBookmarkRightButton.Visibility = ViewStates.Gone;
                _pdfSeparatorMiddle.Visibility = ViewStates.Gone;
            }
               
            if (rightShouldBeVisible)
            {
                var imageResourceRight = addIconForRight ? IsGroupVersion ? Resource.Drawable.bookmark_add_g : Resource.Drawable.bookmark_add :
                                                           IsGroupVersion ? Resource.Drawable.bookmark_remove_g : Resource.Drawable.bookmark_remove;
                _pdfBookmarkRightButton.SetImageResource(imageResourceRight);
            }
        }

        /// <summary>
        /// Keeps exactly one of the two mass-bookmarking buttons visible: the active one when
        /// isActive is true, the plain one otherwise.
        /// </summary>
        public void SetMassBookmarkingState(bool isActive)
        {
            if (isActive)
            {
                _pdfMassBookingButton.Visibility = ViewStates.Gone;
                _pdfActiveMassBookingButton.Visibility = ViewStates.Visible;
            }
            else
            {
                _pdfMassBookingButton.Visibility = ViewStates.Visible;
                _pdfActiveMassBookingButton.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Does nothing outside group versions, where FindControls already hid the button and its
        /// separator.
        /// </summary>
        public void ShowOutlineButton()
        {
            if (!_isGroupVersion)
                return;

            _showOutlineButton.Visibility = ViewStates.Visible;
            _separatorOutline.Visibility = ViewStates.Visible;
        }
        
        /// <summary>
        /// Hides the page-layout button and its separator now, and sets the flag so later grid
        /// toggles leave them hidden.
        /// </summary>
        public void HidePagePresentationModeButton()
        {
            _pdfPagePresentationModeButton.Visibility = ViewStates.Gone;
            _separatorTwoPage.Visibility = ViewStates.Gone;
            _shouldHidePagePresentationMode = true;
        }

        /// <summary>
        /// On large screens, portrait restores the layout-file position and hides the right
        /// separator, while any other orientation centers the panel and shows the separator. Any
        /// open search popups are passed the new configuration as well.
        /// </summary>
        protected override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            if (HorizontalLandscapeIsLarge)
            {
                var backToOriginal = newConfig.Orientation == Android.Content.Res.Orientation.Portrait;
                AdjustBookmarkingPanel(backToOriginal);
            }

            if (_searchPopup != null)
            {
                _searchPopup.OnConfigurationChanged(newConfig);
            }

            if (_searchPrevNextPopup != null)
            {
                _searchPrevNextPopup.OnConfigurationChanged(newConfig);
            }
        }

        /// <summary>
        /// Clears three of the events and detaches the click handlers before disposing the views.
        /// It then cancels any running search before disposing its popup. Base disposal runs
        /// whether or not isDisposing is set.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                _isDisposing = true;
                
                PdfPagePresentationModeClicked = null;
                PdfLeftOrSingleBookmarkingClicked = null;
                PdfRightBookmarkingClicked = null;

                _pdfPagePresentationModeButton.Click -= OnPdfPagePresentationModeButtonClicked;
                _pdfBookmarkLeftOrSingleButton.Click -= OnPdfBookmarkLeftOrSingleButtonClicked;             
                _pdfBookmarkRightButton.Click -= OnPdfBookmarkRightButtonClicked;
                _pdfMassBookingButton.Click -= OnPdfMassBookingButtonClicked;
                _pdfActiveMassBookingButton.Click -= OnPdfActiveMassBookingButtonClicked;
               
                _showOutlineButton.SafeDispose();
                _separatorOutline.SafeDispose();
                _pdfActiveMassBookingButton.SafeDispose();
                _pdfPagePresentationModeButton.SafeDispose();
                _separatorTwoPage.SafeDispose();
                _pdfBookmarkLeftOrSingleButton.SafeDispose();
                _pdfBookmarkRightButton.SafeDispose();
                _massBooking.SafeDispose();
                _pdfMassBookingButton.SafeDispose();
                _bookmarkingPanel.SafeDispose();
                _separatorRight.SafeDispose();
                _bookmarkingPanel.SafeDispose();
                _btnSearch.SafeDispose();
                _pdfGalleryModeButton.SafeDispose();
                _pdfSeparatorMiddle.SafeDispose();
            
                _searchCancelationSource?.Cancel();
                _searchPopup.SafeDispose();
            }
            
            base.Dispose(isDisposing);
        }

        protected override void FindControls()
        {
            base.FindControls();
            
            _bookmarkingPanel = FindViewById<LinearLayout>(Resource.Id.bookmarkingPanel);
            _separatorRight = FindViewById<ImageView>(Resource.Id.separatorRight);
            _pdfGalleryModeButton = FindViewById<ImageButton>(Resource.Id.galleryMode);
            _pdfPagePresentationModeButton = FindViewById<ImageButton>(Resource.Id.pagePresentationMode);
            _pdfBookmarkLeftOrSingleButton = FindViewById<ImageView>(Resource.Id.bookmarkLeftOrSingleButton);
            _pdfBookmarkRightButton = FindViewById<ImageView>(Resource.Id.bookmarkRightButton);
            _separatorBooking = FindViewById<ImageView>(Resource.Id.separatorBooking);
            _pdfMassBookingButton = FindViewById<ImageButton>(Resource.Id.massBookingButton);
            _pdfActiveMassBookingButton = FindViewById<ImageButton>(Resource.Id.activeMassBookingButton);
            _pdfSeparatorMiddle = FindViewById<ImageView>(Resource.Id.separatorMiddle);
            _separatorTwoPage = FindViewById<ImageView>(Resource.Id.separatorTwoPage);

            _showOutlineButton = FindViewById<ImageButton>(Resource.Id.show_outline);
            _separatorOutline = FindViewById<ImageView>(Resource.Id.separator_outline);

            // Only the group versions (MediathekGroup, References) keep mass bookmarking and the
            // outline button. Other versions hide them here. _massBooking is looked up only for
            // those other versions.
            var version = Mvx.Resolve<IAppSettings>().AppVersion;
            _isGroupVersion = version == AppVersion.MediathekGroup || version == AppVersion.References;
            if (!_isGroupVersion)
            {
                _massBooking = FindViewById<LinearLayout>(Resource.Id.massBooking);
                _massBooking.Visibility = ViewStates.Gone;

                _showOutlineButton.Visibility = _separatorOutline.Visibility = ViewStates.Gone;
            }
        }
        
        /// <summary>
        /// Attaches click handlers to the fields set by FindControls, so it depends on those
        /// lookups having found every view.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        
            _pdfGalleryModeButton.Click += OnPdfGalleryModeButtonClicked;
            _pdfPagePresentationModeButton.Click += OnPdfPagePresentationModeButtonClicked;
            _pdfBookmarkLeftOrSingleButton.Click += OnPdfBookmarkLeftOrSingleButtonClicked;
            _pdfBookmarkRightButton.Click += OnPdfBookmarkRightButtonClicked;
            _pdfMassBookingButton.Click += OnPdfMassBookingButtonClicked;
            _pdfActiveMassBookingButton.Click += OnPdfActiveMassBookingButtonClicked;
            
            _showOutlineButton.Click += OnShowOutline;
        }

        /// <summary>
        /// Forwards the click unchanged, passing on the original sender and args, unlike the other
        /// handlers here.
        /// </summary>
        private void OnShowOutline(object sender, EventArgs e)
        {
            PdfOutlineButtonClicked?.Invoke(sender, e);
        }

        private void OnPdfActiveMassBookingButtonClicked(object sender, EventArgs e)
        {
            PdfActiveMassBookingButtonClicked?.Invoke(_pdfActiveMassBookingButton, null);
        }

        private void OnPdfMassBookingButtonClicked(object sender, EventArgs e)
        {
            PdfMassBookingButtonClicked?.Invoke(_pdfMassBookingButton, null);
        }

        /// <summary>
        /// Shared toggle for grid mode, driven by the value of _pdfShouldLeaveGridMode before it is
        /// flipped at the end. Entering grid mode (flag false) sets the off icon and hides the
        /// bookmarking panel, the page-layout button and both mass-bookmarking buttons, after
        /// recording which of those was visible. Leaving grid mode (flag true) sets the on icon and
        /// brings everything back, including the mass-bookmarking button that was recorded.
        /// </summary>
        private void HandlePdfThumbnailMode() {
            var imageResource = _pdfShouldLeaveGridMode? IsGroupVersion ? Resource.Drawable.thumbnail_view_on_g : Resource.Drawable.thumbnail_view_on :
                                                         IsGroupVersion ? Resource.Drawable.thumbnail_view_off_g : Resource.Drawable.thumbnail_view_off;
            _pdfGalleryModeButton.SetImageResource(imageResource);

            var thumbnailMenuOptionsState = _pdfShouldLeaveGridMode ? ViewStates.Visible : ViewStates.Gone;
           
            _bookmarkingPanel.Visibility = thumbnailMenuOptionsState;
            // Respects HidePagePresentationModeButton, so once hidden the button stays hidden in
            // both directions.
            if (!_shouldHidePagePresentationMode)
            {
                _pdfPagePresentationModeButton.Visibility = thumbnailMenuOptionsState;
                _separatorTwoPage.Visibility = thumbnailMenuOptionsState;
            }

            //Handle outline button visibility.
            if (Context is Image.IPdfDocumentOwner pdfBasedActivity)
            {
                // The outline button and its separator show only in group versions, in page view,
                // and only when the document has a table of contents. If the context does not own a
                // PDF document, their visibility is left unchanged.
                var showOulineeButton = _isGroupVersion && _pdfShouldLeaveGridMode && PdfTools.DocHelper.HasTableOfContents(pdfBasedActivity.CurrentPdfDocument);
                _showOutlineButton.Visibility = _separatorOutline.Visibility = showOulineeButton ? ViewStates.Visible : ViewStates.Gone;
            }

            // Shows only the mass-bookmarking button recorded on entry; the booking separator
            // returns in either case.
            if (_pdfShouldLeaveGridMode)
            {
                if (_wasActiveMassBookingVisibleBeforeGridMode)
                {
                    _pdfActiveMassBookingButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    _pdfMassBookingButton.Visibility = ViewStates.Visible;
                }

                _separatorBooking.Visibility = ViewStates.Visible;
            }
            else
            {
                // Must be recorded before the next line hides both buttons, otherwise it would
                // always read Gone.
                _wasActiveMassBookingVisibleBeforeGridMode = _pdfActiveMassBookingButton.Visibility == ViewStates.Visible;
                _separatorBooking.Visibility = _pdfMassBookingButton.Visibility = _pdfActiveMassBookingButton.Visibility = ViewStates.Gone;
            }

            // Flipping last means the next call does the opposite.
            _pdfShouldLeaveGridMode = !_pdfShouldLeaveGridMode;
        }

        private void OnPdfBookmarkLeftOrSingleButtonClicked(object sender, EventArgs e)
        {
            PdfLeftOrSingleBookmarkingClicked?.Invoke(_pdfBookmarkLeftOrSingleButton, null);
        }
        
        private void OnPdfBookmarkRightButtonClicked(object sender, EventArgs e)
        {
            PdfRightBookmarkingClicked?.Invoke(_pdfBookmarkRightButton, null);
        }

        /// <summary>
        /// Updates the menu before raising the event, so listeners already see the new button
        /// states.
        /// </summary>
        private void OnPdfGalleryModeButtonClicked(object sender, EventArgs e) {
            HandlePdfThumbnailMode();
            PdfGalleryModeButtonClicked?.Invoke(this, null);
        }
        
        /// <summary>
        /// The icon is chosen from the flag before it flips. The first click, with the flag false,
        /// shows the one-page icon, the next shows the two-page icon, and so on. The event fires
        /// before the flag flips.
        /// </summary>
        private void OnPdfPagePresentationModeButtonClicked(object sender, EventArgs e)
        {
            var imageResource = _pdfDoublePagePresentation? IsGroupVersion ? Resource.Drawable.pdf_two_page_g : Resource.Drawable.pdf_two_page :
                                                            IsGroupVersion ? Resource.Drawable.pdf_one_page_g : Resource.Drawable.pdf_one_page;
            _pdfPagePresentationModeButton.SetImageResource(imageResource);
            
            // Fix the width to preserve the layout while the image is being changed (01192)
            if (_pdfPagePresentationModeButton.LayoutParameters.Width <= 0)
            {
                var layoutParams = _pdfPagePresentationModeButton.LayoutParameters;
                layoutParams.Width = _pdfPagePresentationModeButton.Width;
                _pdfPagePresentationModeButton.LayoutParameters = layoutParams;
            }
            PdfPagePresentationModeClicked?.Invoke(this, null);
            _pdfDoublePagePresentation = !_pdfDoublePagePresentation;
        }

        /// <summary>
        /// Swaps between the two stored layouts, and the right separator shows only in the centered
        /// one.
        /// </summary>
        private void AdjustBookmarkingPanel(bool backToOriginal = false)
        {
            _bookmarkingPanel.LayoutParameters = backToOriginal ? _cleanAxmlLayout : _centeredBookmarkingLayout;
            _separatorRight.Visibility = backToOriginal ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
