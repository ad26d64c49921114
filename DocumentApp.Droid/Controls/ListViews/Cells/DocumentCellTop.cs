/*
 * Shows one document thumbnail cell in an Android list by inflating a layout and keeping its
 * thumbnail, progress bar, status icon, new-flag icon and selection overlay. Bound properties push
 * values into these child views, switching their visibility and which one is drawn on top. Every
 * pixel offset for the icons, progress bar and overlay comes from the thumbnail padding resolved
 * in the constructor, scaled by the ratio stored in Setup. Until Setup runs, that ratio is zero
 * and all those offsets come out as zero. Lifting a finger on the cell finds the cell's item in
 * the host view model's list and runs its select command with that index.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Graphics;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using DocumentApp.Core.ViewModels;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class DocumentCellTop : MvxRelativeLayout, IMvxBindingContextOwner, IMvxView
    {
        /// <summary>
        /// Left offset in dp, subtracted from the scaled left padding of the new-flag icon; the top
        /// value is in iPad pixels and is converted before scaling.
        /// </summary>
        private const float NEW_FLAG_LEFT_PADDING_RETINA = 0f;
        private const int NEW_FLAG_TOP_PADDING_RETINA = 30;

        protected readonly ThumbnailImageView _thumbnail;
        protected readonly ProgressBar _downloadProgress;
        protected readonly ImageView _statusIcon;
        protected readonly ImageView _newFlagIcon;
        protected readonly View _selectionOverlay;
        protected readonly ThumbnailType _thumbnailType;

        protected DocumentStatus _status;
        protected bool _isNew;
        protected bool _isDownloading;
        protected bool _isSelected;

        private IMvxBindingContext _bindingContext;
        private readonly GraphicPadding _thumbnailPadding;
        private bool _disposed;
        private float _scaleRatio;

        #region Constructors

        /// <summary>
        /// Used when the runtime wraps an existing native view: nothing is inflated or looked up,
        /// so the readonly view fields stay null, which the null checks in some setters allow for.
        /// </summary>
        public DocumentCellTop(IntPtr jr, Android.Runtime.JniHandleOwnership transfer)
            : base(jr, transfer)
        { }


        public DocumentCellTop(Context context, IAttributeSet attrs)
            : this(context, attrs, null)
        { }


        /// <summary>
        /// Inflating with this as root makes the cell the parent of every child view found below;
        /// the overlay colour is set once here and never changed.
        /// </summary>
        public DocumentCellTop (Context context, IAttributeSet attrs, IMvxAdapterWithChangedEvent adapter)
            : base (context, attrs, adapter)
        {
            var inflator = (LayoutInflater) Context.GetSystemService(Context.LayoutInflaterService);
            inflator.Inflate (Resource.Layout.document_cell, this);

            _thumbnail = FindViewById <ThumbnailImageView>(Resource.Id.thumbnail);
            _downloadProgress = FindViewById<ProgressBar>(Resource.Id.downloadProgress);
            _statusIcon = FindViewById<ImageView>(Resource.Id.statusIcon);
            _newFlagIcon = FindViewById<ImageView>(Resource.Id.newFlagIcon);
            _selectionOverlay = FindViewById<View>(Resource.Id.selectionOverlay);

            _selectionOverlay.SetBackgroundColor(BaseAppearances<Fonts, Colors>.Colors.QueuedOverlay);

            var thumbnailType = ThumbnailType.Big;

            var thumbnailSize = Mvx.Resolve<IThumbnailSize>();
            // Padding is looked up for the local thumbnailType declared above.
            _thumbnailPadding = thumbnailSize.GetPadding(thumbnailType);

            AddSettingsAndAdjustments (thumbnailType);

            // Selection is driven from raw touch events, handled in DocumentCell_Touch.
            Touch += DocumentCell_Touch;
        }

        /// <summary>
        /// With the default ratio of 0 this returns 0; with a left padding of 10 and a ratio of 1.5
        /// it returns 15.
        /// </summary>
        public int GetTitleLeftPadding(double scaleRatio = 0)
        {
            return GetPaddingValue(ThumbnailPadding.Left, scaleRatio);
        }

        public int GetTitleRightPadding(double scaleRatio = 0)
        {
            return GetPaddingValue(ThumbnailPadding.Right, scaleRatio);
        }

        #endregion

        protected void AddSettingsAndAdjustments(ThumbnailType type)
        {
            SetGravity(GravityFlags.Bottom | GravityFlags.CenterHorizontal);

            // Clears the flag image; AdjustNewFlagIcon sets the real drawable later, from Setup.
            _newFlagIcon.SetImageBitmap (null);

            _statusIcon.SetImageResource(Resource.Drawable.download);

	        // The resize is posted to the UI thread queue, so it runs after the constructor
	        // returns. Integer maths truncates: a height of 25 becomes 30, 8 becomes 9, and the
	        // special values -1 and -2 stay -1 and -2.
	        _downloadProgress.Post(() =>
	        {
		        var l = _downloadProgress.LayoutParameters;
		        l.Height = l.Height*12/10;
	        });
        }


        /// <summary>
        /// The progress bar is inset by the scaled left, right and bottom thumbnail padding with no
        /// top margin, so it lies along the bottom edge of the thumbnail.
        /// </summary>
        protected void SetProgressMargin()
        {
            var leftMargin = GetPaddingValue(ThumbnailPadding.Left, _scaleRatio);
            var rightMargin = GetPaddingValue(ThumbnailPadding.Right, _scaleRatio);
            var bottomMargin = GetPaddingValue(ThumbnailPadding.Bottom, _scaleRatio);

            var layoutParams = (RelativeLayout.LayoutParams)_downloadProgress.LayoutParameters;
            layoutParams.SetMargins(leftMargin, 0, rightMargin, bottomMargin);
        }


        protected int DownloadIconId
        {
            get { return Resource.Drawable.download; }
        }


        protected int SynchroIconId
        {
            get { return Resource.Drawable.synchro; }
        }


        protected int RetryDownloadIconId
        {
            get { return Resource.Drawable.retry_download; }
        }


        /// <summary>
        /// The stored ratio feeds every later GetPaddingValue call that reads _scaleRatio: the
        /// progress-bar, overlay and icon insets.
        /// </summary>
        internal void Setup(int cellHeight, float scaleRatio)
        {
            _scaleRatio = scaleRatio;
            _thumbnail.ScaleRatio = scaleRatio;
            AdjustNewFlagIcon();
            AdjustDownloadIcon();
        }


        /// <summary>
        /// The status icon's padding puts it at the thumbnail's bottom-left corner, inside the
        /// scaled padding.
        /// </summary>
        private void AdjustDownloadIcon()
        {
            var leftPadding = GetPaddingValue(ThumbnailPadding.Left, _scaleRatio);
            var bottomPadding = GetPaddingValue(ThumbnailPadding.Bottom, _scaleRatio);
           
            _statusIcon.SetPadding(leftPadding, 0, 0, bottomPadding);
        }

        /// <summary>
        /// The left inset is the scaled left padding minus the dp constant; with a scaled padding
        /// of 12 and a constant of 0 it stays 12. The top inset is 30 converted with
        /// ToPixelFromiPadPixel, rounding midpoints away from zero, then scaled.
        /// </summary>
        private void AdjustNewFlagIcon()
        {
            var leftPadding = NEW_FLAG_LEFT_PADDING_RETINA.DpToPixel();
            var leftPaddingAdjusted = GetPaddingValue(ThumbnailPadding.Left, _scaleRatio) - leftPadding;
            var topPadding = GetPaddingValue(((float)NEW_FLAG_TOP_PADDING_RETINA).ToPixelFromiPadPixel(MidpointRounding.AwayFromZero), _scaleRatio);

            _newFlagIcon.SetPadding(leftPaddingAdjusted, topPadding, 0, 0);
            _newFlagIcon.SetImageResource(Resource.Drawable.new_big);

        }

        #region Properties

        /// <summary>
        /// Only the setter carries data, passing it on to the thumbnail view.
        /// </summary>
        public int ImageSource
        {
            get { return 0; }
            set
            {
                if (_thumbnail != null)
                {
                    _thumbnail.ImageSource = value;
                }
            }
        }


        /// <summary>
        /// Insetting all four sides by the scaled padding makes the overlay cover only the
        /// thumbnail image, not the padding around it.
        /// </summary>
        protected void SetOverlayMargins()
        {
            var leftMargin = GetPaddingValue(ThumbnailPadding.Left, _scaleRatio);
            var rightMargin = GetPaddingValue(ThumbnailPadding.Right, _scaleRatio);
            var topMargin = GetPaddingValue(ThumbnailPadding.Top, _scaleRatio);
            var bottomMargin = GetPaddingValue(ThumbnailPadding.Bottom, _scaleRatio);


            var layoutParams = (RelativeLayout.LayoutParams)_selectionOverlay.LayoutParameters;
            layoutParams.SetMargins(leftMargin, topMargin, rightMargin, bottomMargin);
        }


        /// <summary>
        /// Mirrors DataContext; the getter's cast throws if DataContext holds a non-null value that
        /// is not an IMvxViewModel.
        /// </summary>
        public IMvxViewModel ViewModel
        {
            get
            {
                return (IMvxViewModel)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }

        public string ThumbnailPath
        {
            get { return ""; }
            set
            {
                if (_thumbnail != null)
                {
                    _thumbnail.ThumbnailPath = value;
                }
            }
        }


        /// <summary>
        /// Values of 0 or less, or 100 or more, hide the bar while keeping its space (Invisible);
        /// 50 shows it, recomputes its margins and removes the status icon (Gone). This setter
        /// never shows the icon again; the Status setter does.
        /// </summary>
        public int DownloadProgress
        {
            get { return 0; }
            set
            {
                if (_downloadProgress != null)
                {
                    _downloadProgress.Progress = value;
                    if (value <= 0 || value >= 100)
                    {
                        _downloadProgress.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        _downloadProgress.Visibility = ViewStates.Visible;
                        SetProgressMargin();

                        _statusIcon.SetImageBitmap(null);
                        _statusIcon.Visibility = ViewStates.Gone;
                    }
                }
            }
        }


        public DocumentStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                // With no status icon, the value is not stored either.
                if (_statusIcon == null) return;

                // A value outside these four cases changes no view but is still stored below.
                switch (value)
                {
                    case DocumentStatus.NotDownloaded:
                        _statusIcon.Visibility = ViewStates.Visible;
                        _statusIcon.SetImageResource(DownloadIconId);

                        // In every status but WaitForRetry the selection overlay is raised above
                        // the icon; on error the retry icon is raised instead so it stays visible
                        // over the overlay.
                        _selectionOverlay.BringToFront();
                        break;
                    case DocumentStatus.Downloaded:
                        _statusIcon.Visibility = ViewStates.Invisible;

                        _selectionOverlay.BringToFront();
                        break;
                    case DocumentStatus.NewVersionAvailable:
                        _statusIcon.Visibility = ViewStates.Visible;
                        _statusIcon.SetImageResource(SynchroIconId);

                        _selectionOverlay.BringToFront();
                        break;
                    case DocumentStatus.WaitForRetry:
                        _statusIcon.Visibility = ViewStates.Visible;
                        _statusIcon.SetImageResource(RetryDownloadIconId);

                        _statusIcon.BringToFront();
                        break;
                }

                _status = value;
            }
        }


        /// <summary>
        /// Gone rather than Invisible, so the flag takes no space when hidden.
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }
            set
            {
                _newFlagIcon.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _isNew = value;
            }
        }


        /// <summary>
        /// Resetting progress to 0 goes through the DownloadProgress setter, which hides the bar.
        /// </summary>
        public bool Downloading
        {
            get { return _isDownloading; }
            set
            {
                _isDownloading = value;
                DownloadProgress = 0;
            }
        }


        /// <summary>
        /// Margins are recomputed only when the overlay is shown; hiding leaves them as they were.
        /// </summary>
        public virtual bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _selectionOverlay.Visibility = value
                    ? ViewStates.Visible : ViewStates.Gone;

                if (value)
                {
                    SetOverlayMargins();
                }

                _isSelected = value;
            }
        }

        #endregion

        #region IMvxBindingContextOwner properties

        public IMvxBindingContext BindingContext
        {
            get
            {
                return _bindingContext;
            }
            set
            {
                _bindingContext = value;
            }
        }


        public object DataContext { get; set; }

        public GraphicPadding ThumbnailPadding
        {
            get { return _thumbnailPadding; }
        }

        #endregion

        /// <summary>
        /// Rounds away from zero, so 2.5 becomes 3 rather than 2; a value of 3.3 at ratio 2 gives
        /// 6.6, which becomes 7.
        /// </summary>
        public int GetPaddingValue(float floatValue, double ratio = 1.0)
        {
            return (int)Math.Round(ratio * floatValue, MidpointRounding.AwayFromZero);
        }

        #region Disposing

        /// <summary>
        /// The flag makes a second managed dispose skip ClearBindings, while the base dispose is
        /// still called every time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                BindingContext.ClearBindings(this);
                _disposed = true;
            }
            base.Dispose(disposing);
        }

        #endregion


        /// <summary>
        /// Called when document thumbnail is selected on the document list
        /// </summary>
        private void DocumentCell_Touch(object sender, TouchEventArgs e)
        {
            // Only the Up action counts, so one tap triggers one selection and Down or Move events
            // are ignored.
            if (e.Event.Action == MotionEventActions.Up)
            {
                ThumbnailSelected();
            }
        }


        /// <summary>
        /// When a document thumbnail is selected on the document list
        /// </summary>
        private void ThumbnailSelected()
        {
            // Selection happens only when the hosting activity is a BaseView whose view model is a
            // TopDocumentsViewModel; otherwise the tap does nothing.
            var vm = ((BaseView)Context).ViewModel as TopDocumentsViewModel;
            if (vm != null)
            {
                // IndexOf returns -1 when this cell's item is not in Items, and that value is
                // passed to the command as is.
                var index = vm.Items.IndexOf((DocumentItemViewModel)DataContext);
                vm.SelectDocumentCommand.Execute(index);
            }
        }
    }
}
