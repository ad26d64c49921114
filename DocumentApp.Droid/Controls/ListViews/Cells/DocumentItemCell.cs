/*
 * Shows one document as an Android list or grid cell bound through MvvmCross to a
 * DocumentItemViewModel, with a thumbnail, a title, a status icon, a "new" flag, a download
 * progress bar, a selection overlay and a remove button. The constructor finds the child views,
 * then folds the thumbnail margins into the title, container, overlay and progress bar margins,
 * and then applies the bindings so every bound setter runs against ready views. The cell keeps its
 * size both as pixels (_width, _height) and as exact measure specs (_mWidth, _mHeight). The width
 * is fixed at construction; the height is rebuilt whenever Format is set. A long press enters
 * delete mode, which shakes the thumbnail and lays a transparent popup over the remove button;
 * tapping the popup runs DeleteCommand, and dismissing it writes false back to the view model.
 */
using System;
using System.Windows.Input;
using FFImageLoading;
using PRITEVIK.Mobile.Droid.Converters;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Extensions;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Graphics;
using DocumentApp.Core.Models;
using Android.OS;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platform;
using DocumentApp.Core.ViewModels;
using MvvmCross.Binding.Droid.Views;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Core.Enums;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid;
using DocumentApp.Core.Services;
using Android.Graphics.Drawables;
using Enums = DocumentApp.Core.Enums;
using Rect = Android.Graphics.Rect;
using PRITEVIK.Mobile.Graphics;
using Android.Animation;
using Android.Views.Animations;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
	public class DocumentItemCell : MvxListItemReusableView<DocumentItemViewModel>
	{
		protected ProgressBar _downloadProgressBar;
		private ViewGroup _container;
		protected ViewGroup.MarginLayoutParams _containerLayoutParams;
		/// <summary>
		/// Pixel sizes; _mWidth and _mHeight below hold the same sizes encoded as MeasureSpec
		/// values, not plain pixels.
		/// </summary>
		internal int _height;
		private ImageView _imgNew;
		private ImageView _imgStatus;
		private bool _isNew;
		private TextView _lblTitle;
		private RelativeLayout.LayoutParams _lblTitleLayoutParams;
		private DocumentStatus _status;
		protected ThumbnailImageViewAsync _thumbnailImage;
		protected string _thumbnailPath;
		internal int _width;
		private bool _isSelected;
		protected RelativeLayout _selectionOverlay;
		private bool _isDownloading;
		private int _downloadProgress;
		/// <summary>
		/// Intrinsic size of the last thumbnail drawable that loaded successfully.
		/// </summary>
		protected int _previousThumbnailWidth;
		protected int _previousThumbnailHeight;
		private ImageButton _removePdfBtn;
		private readonly Animation _shake;
		internal int _mWidth;
		internal int _mHeight;
		protected readonly IMvxMessenger _messager;
		private bool _isPdfDeleteMode;
		protected DocumentTypeFormat _documentTypeFormat;
		private bool _isHeightSet;
		private PopupWindow _popupWindow;

		/// <summary>
		/// The order matters: Initialize assigns the views and ThumbnailMargins that the next two
		/// calls read, and Bindings comes last because Apply runs the bound setters straight away.
		/// SetWillNotDraw(false) lets the content view run its own drawing.
		/// </summary>
		public DocumentItemCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId)
			: base(context, layoutInflater, dataContext, parent, templateId)
		{
            // Decides what a long press assigns to IsPdfDeleteMode; when false, a long press can
            // only leave delete mode.
            canDeletePDF = true;
			_messager = Mvx.Resolve<IMvxMessenger>();
			_shake = AnimationUtils.LoadAnimation(context, Resource.Animation.shake_slow);
			Initialize();
			UpdateTitleParams();
			UpdateLayoutContraints();
			Bindings();
			base.Content.SetWillNotDraw(false);
		}

        protected bool canDeletePDF;

		private void OnThumbnailImageClick(object sender, EventArgs args)
		{
			OnItemSelected(ViewModel);
		}

		/// <summary>
		/// The message carries this cell as sender and the tapped item.
		/// </summary>
		protected virtual void OnItemSelected(DocumentItemViewModel item)
		{
			_messager.Publish(new DocumentSelectedMessage(this, item, null));
		}

		public bool IsNew
		{
			get
			{ 
				return _isNew;
			}	
			set
			{
				_imgNew.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
				_isNew = value;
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
                // If there is no status icon the value is not stored, so Status keeps its previous
                // value.
                if(_imgStatus == null)
                {
                    return;
                }
				// The selection overlay is raised above the icon in most states, but WaitForRetry
				// raises the icon instead, so the retry icon stays visible on a queued or selected
				// cell. A value that matches no case only updates _status.
				switch (value)
				{
				case DocumentStatus.NotDownloaded:
						_imgStatus.Visibility = ViewStates.Visible;
						_imgStatus.SetImageResource(DownloadIconId);
						_selectionOverlay.BringToFront();
					break;
				case DocumentStatus.Downloaded:
						_imgStatus.Visibility = ViewStates.Invisible;
                		_selectionOverlay.BringToFront();
					break;
				case DocumentStatus.NewVersionAvailable:
						_imgStatus.Visibility = ViewStates.Visible;
						_imgStatus.SetImageResource(SynchroIconId);
						_selectionOverlay.BringToFront();
					break;
				case DocumentStatus.WaitForRetry:
					_imgStatus.Visibility = ViewStates.Visible;
					_imgStatus.SetImageResource(RetryDownloadIconId);
					_imgStatus.BringToFront();
					break;
			}

				_status = value;
			}
		}
	
		public GraphicPadding ThumbnailMargins { get; set; }

		public string ThumbnailPath
		{
			get
			{
				return _thumbnailPath;
			}
			set
			{
				_thumbnailPath = value;
				// The value is a format string; FormatWith fills in the thumbnail's FileName to
				// build the file path that is loaded.
				if (_thumbnailImage != null && _thumbnailPath != null && value != null)
				{
					ImageService.Instance
						.LoadFile(value.FormatWith(_thumbnailImage.FileName))
						.Success(() =>
						{
							// A zero Handle means the Java peer of the view has already been
							// released, so the callback must not touch it.
							if (_thumbnailImage.Handle == System.IntPtr.Zero)
								return;
							RecomputeHeightIfNeeded();
							_previousThumbnailWidth = _thumbnailImage.Drawable.IntrinsicWidth;
							_previousThumbnailHeight = _thumbnailImage.Drawable.IntrinsicHeight;
						})
						.Into(_thumbnailImage);
				}
			}
		}

		protected virtual int DownloadIconId
		{
			get { return Resource.Drawable.download_small; }
		}

		protected virtual int SynchroIconId
		{
			get { return Resource.Drawable.synchro_small; }
		}

		protected virtual int RetryDownloadIconId
		{
			get { return Resource.Drawable.retry_download_small; }
		}

		protected virtual float NewFlagLeftPadding
		{
			get { return 3.5f; }
		}

		protected virtual float NewFlagTopPadding
		{
			get { return 9.09f; }
		}

		private void Bindings()
		{
			var set = this.CreateBindingSet<DocumentItemCell, DocumentItemViewModel>();
			set.Bind(_lblTitle)
				.For(l => l.Text)
				.To(m => m.Title);

			set.Bind(this)
				.For(l => l.IsNew)
				.To(m => m.IsNew);

			set.Bind(this)
				.For(e => e.Status)
				.To(p => p.Status);

			// Virtual so that subclasses can drive IsSelected from a different view model
			// property.
			AddBindingForSelection(set);

			set.Bind(this)
			   .For(e => e.Downloading)
			   .To(p => p.Downloading);

			set.Bind(this)
			   .For(e => e.DownloadProgress)
			   .To(p => p.ProgressPercentage);

			set.Bind(this)
			   .For(l => l.ThumbnailPath)
			   .To(m => m.ThumbnailPath);

            set.Bind(this)
                .For(l => l.IsPdfDeleteMode)
                .To(m => m.IsPdfDeleteMode);

            set.Bind(this)
                .For(v => v.DeleteCommand)
                .To(p => p.RemoveCommand);

			set.Bind(this)
				.For(v => v.IsDownloadableDocument)
				.To(p => p.IsDownloadable);

            set.Bind(this)
                .For(v => v.Format)
                .To(p => p.DocumentTypeFormat);

			// Apply pushes the current view model values, so each bound setter runs once here.
			set.Apply();

			// These handlers are attached only after the views exist, and Dispose detaches them.
			_thumbnailImage.Click += OnThumbnailImageClick;
            _removePdfBtn.Click += OnRemovePdfClick;
            _container.LongClick += OnEnterPdfDeleteMode;
            _thumbnailImage.LongClick += OnEnterPdfDeleteMode;
		}

		public bool IsDownloadableDocument { get; set; }

		public bool Downloading
		{
			get { return _isDownloading; }
			set
			{
				// The flag is stored before DownloadProgress is set, so the guards there see the
				// new state; starting a download shows 5% at once, and stopping resets to 0.
				_isDownloading = value;
				DownloadProgress = value ? 5 : 0;
			}
		}

		public int DownloadProgress
		{
			get { return _downloadProgress; }
			set
			{
				if (_thumbnailImage == null || _downloadProgress == value)
				{
					return;
				}

				// The guard drops stale updates. It rejects a lower nonzero value, progress
				// arriving before the download flag, and a 0 while the initial 5 is still shown.
				// Example: start gives 5; an incoming 0 is rejected; 40 shows the bar; 30 is
				// rejected; 100 hides the bar; stopping then gives 0 from 100, which is accepted.
				if ((_downloadProgress > value && value != 0)
				|| (_downloadProgress == 0 && !_isDownloading && value > 0)
				|| (_downloadProgress == 5 && _isDownloading && value == 0))
				{
					return;
				}

				// The status icon hidden below is not restored here; only the Status setter shows
				// it again.
				if (value <= 0 || value >= 100)
				{
					_downloadProgressBar.Visibility = ViewStates.Invisible;
				}
				else if (value > 0)
				{
					_downloadProgressBar.Visibility = ViewStates.Visible;
					_imgStatus.SetImageBitmap(null);
					_imgStatus.Visibility = ViewStates.Gone;
				}
				_downloadProgress = value;
				_downloadProgressBar.Progress = _downloadProgress;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
                if(_thumbnailImage != null)
                {
                    _thumbnailImage.Click -= OnThumbnailImageClick;
                    _thumbnailImage.LongClick -= OnEnterPdfDeleteMode;
                }
                if(_removePdfBtn != null)
                {
                    _removePdfBtn.Click -= OnRemovePdfClick;
                }
                 if(_container != null)
                {
                    _container.LongClick -= OnEnterPdfDeleteMode;
                }
			}
			base.Dispose(disposing);
		}

		protected virtual void AddBindingForSelection(MvxFluentBindingDescriptionSet<DocumentItemCell, DocumentItemViewModel> set)
		{
			// By default the overlay marks documents that are queued.
			set.Bind(this)
				.For(e => e.IsSelected)
				.To(p => p.Queued);
		}

		public virtual DocumentTypeFormat Format
		{
			get { return _documentTypeFormat; }
			set 
			{ 
				_isHeightSet = true;
				_documentTypeFormat = value;
				if (ViewModel != null)
				{
					// The ratio comes from the view model's format, not from the incoming value.
					// _height is overwritten here rather than added to, so each call starts
					// afresh, e.g. thumbnail height 200 × ratio 1.4 = 280 before the additions
					// below.
					var ratio = ThumbnailSize.Instance.GetRatioForFormat(ViewModel.DocumentTypeFormat);
					_height = (int)((float)_thumbnailImage.Size.Height * ratio);
					UpdateHeightLayoutConstraints();
				}
			}
		}

		/// <summary>
		/// Adds to _height, so it must follow a fresh assignment of _height as in Format. Example:
		/// 280, plus a title measured at 36 with margins 4+4, gives 324; container margins 8+8 give
		/// 340, which becomes an exact height spec.
		/// </summary>
		protected void UpdateHeightLayoutConstraints()
		{
			if (_lblTitle != null)
			{
				// A width spec of 0 is UNSPECIFIED, so the title is measured at its natural width,
				// capped in height by the current _height.
				_lblTitle.Measure(0, View.MeasureSpec.MakeMeasureSpec(_height, MeasureSpecMode.AtMost));
				_height += _lblTitle.MeasuredHeight + _lblTitleLayoutParams.TopMargin + _lblTitleLayoutParams.BottomMargin;
			}

			_height += _containerLayoutParams.TopMargin + _containerLayoutParams.BottomMargin;
			_mHeight = View.MeasureSpec.MakeMeasureSpec(_height, MeasureSpecMode.Exactly);;
		}

		/// <summary>
		/// Overrides must still assign every field that the constructor's later steps dereference.
		/// The title is the only view that is null-checked, both here and later.
		/// </summary>
		protected virtual void Initialize()
		{
			_container = FindControl<ViewGroup>(Resource.Id.container);
			_thumbnailImage = FindControl<ThumbnailImageViewAsync>(Resource.Id.thumbnail);
			_lblTitle = FindControl<TextView>(Resource.Id.title);
			_imgStatus = FindControl<ImageView>(Resource.Id.statusIcon);
			_imgNew = FindControl<ImageView>(Resource.Id.newFlagIcon);
			_downloadProgressBar = FindControl<ProgressBar>(Resource.Id.downloadProgress);
			_selectionOverlay = FindControl<RelativeLayout>(Resource.Id.selectionOverlay);
			_selectionOverlay.SetBackgroundColor(BaseAppearances<Fonts, Colors>.Colors.QueuedOverlay);
			_removePdfBtn = FindControl<ImageButton>(Resource.Id.btnRemovePdf);
			ThumbnailMargins = ThumbnailSize.Instance.GetPadding(_thumbnailImage.Type);
			_width = (int)_thumbnailImage.Size.Width;
			_mWidth = View.MeasureSpec.MakeMeasureSpec(_width, MeasureSpecMode.Exactly);
			_containerLayoutParams = (ViewGroup.MarginLayoutParams)_container.LayoutParameters;
			if (_lblTitle != null)
			{
				_lblTitleLayoutParams = (RelativeLayout.LayoutParams)_lblTitle.LayoutParameters;
			}
		}

		/// <summary>
		/// Hook called after each successful thumbnail load, before the new intrinsic size is
		/// recorded; it does nothing here.
		/// </summary>
		protected virtual void RecomputeHeightIfNeeded()
		{
		}

		private void UpdateContainerMargins()
		{
			// A positive left margin becomes the absolute difference (10 and 4 give 6; 3 and 5
			// give 2). The right margin is reduced without a check and can go negative (0 - 4 =
			// -4).
			if (_containerLayoutParams.LeftMargin > 0)
			{
				_containerLayoutParams.LeftMargin = Math.Abs(_containerLayoutParams.LeftMargin - (int)ThumbnailMargins.Left);
			}
			_containerLayoutParams.RightMargin -= (int)ThumbnailMargins.Right;
		}
		
		public virtual bool IsSelected
		{
			get
			{ 
				return _isSelected;
			}	
			set
			{
				_selectionOverlay.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
				_isSelected = value;
			}
		}

		/// <summary>
		/// Runs once from the constructor; the width and margin changes are cumulative, so a second
		/// call would apply them again. Example: thumbnail 150 with container margins 6 and -4
		/// gives a width of 152.
		/// </summary>
		private void UpdateLayoutContraints()
		{
			UpdateContainerMargins();
			_imgStatus.SetPadding((int)ThumbnailMargins.Left, 0, 0, (int)ThumbnailMargins.Bottom);
			_imgNew.SetPadding((int)ThumbnailMargins.Left, (int)ThumbnailMargins.Top, 0, 0);
			_width += _containerLayoutParams.LeftMargin + _containerLayoutParams.RightMargin;
			SetThumbnaiShadowlMargins(_downloadProgressBar);
			SetThumbnaiShadowlMargins(_selectionOverlay);
			_mWidth = View.MeasureSpec.MakeMeasureSpec(_width, MeasureSpecMode.Exactly);
		}

		/// <summary>
		/// Adds the thumbnail margins on top of the margins from the layout, so the overlay and the
		/// progress bar line up with the image area inside the thumbnail.
		/// </summary>
		private void SetThumbnaiShadowlMargins(View view)
		{
			var layoutParams = (RelativeLayout.LayoutParams)view.LayoutParameters;
			layoutParams.SetMargins((int)ThumbnailMargins.Left + layoutParams.LeftMargin, 
				(int)ThumbnailMargins.Top + layoutParams.TopMargin, 
				(int)ThumbnailMargins.Right + layoutParams.RightMargin, 
				(int)ThumbnailMargins.Bottom + layoutParams.BottomMargin);
		}

		private void UpdateTitleParams()
		{
			if (_lblTitle == null)
			{
				return;
			}
			_lblTitle.SetFont(BaseAppearances<Fonts, Colors>.Fonts.DocumentsGridThumbnailName.Value);
			_lblTitle.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.DocumentsGridCategoryTitle);
			// The margins are cumulative, in the same way as SetThumbnaiShadowlMargins.
			_lblTitleLayoutParams.LeftMargin = (int)ThumbnailMargins.Left + _lblTitleLayoutParams.LeftMargin;
			_lblTitleLayoutParams.RightMargin = (int)ThumbnailMargins.Right + _lblTitleLayoutParams.RightMargin;
		}

        public ICommand DeleteCommand { get; set; }

        public event EventHandler IsPdfDeleteModeChanged;
        public bool IsPdfDeleteMode
        {
            get
            {
                return _isPdfDeleteMode;
            }
            set
            {
                // Delete mode is entered only for downloadable documents whose status is Downloaded
                // or NewVersionAvailable, and setting the current value again does nothing, so the
                // popup is never shown twice.
                if(value == _isPdfDeleteMode || !IsDownloadableDocument || (value && Status != DocumentStatus.Downloaded && Status != DocumentStatus.NewVersionAvailable))
                {
                    return;
                }

                _isPdfDeleteMode = value;

                _removePdfBtn.Visibility = _isPdfDeleteMode ? ViewStates.Visible : ViewStates.Gone;

                // Leaving delete mode closes the popup; its DismissEvent then writes false to the
                // view model, which is already the current value here.
                if(_popupWindow != null && !value)
                {
                    _popupWindow.Dismiss();
                }

                if(_isPdfDeleteMode)
                {
                    // The popup is a transparent view the size of the remove button, placed at the
                    // button's screen position, so a tap there deletes. Focusable and
                    // OutsideTouchable let a touch elsewhere dismiss it, which ends delete mode
                    // through the binding.
                    var imgDeleteLocation = new Rect();
                    _removePdfBtn.GetGlobalVisibleRect(imgDeleteLocation);

                    var containerFake = new View(_removePdfBtn.Context);
                    containerFake.SetBackgroundColor(Color.Transparent);
                    _popupWindow = new PopupWindow(containerFake, _removePdfBtn.Width, _removePdfBtn.Height)
                    {
                        Focusable = true,
                        OutsideTouchable = true
                    };
                    _popupWindow.DismissEvent += (s, e) => ViewModel.IsPdfDeleteMode = false;
                    containerFake.Click += (s, e) => 
                    {
                        // The popup is dismissed before the delete command runs.
                        _popupWindow.Dismiss();
                        OnRemovePdfClick(s, e);
                    };
                    
                    // On older Android versions a PopupWindow dismisses on an outside touch only
                    // when it has a background drawable.
                    _popupWindow.SetBackgroundDrawable(new BitmapDrawable());
                    _popupWindow.ShowAtLocation(_removePdfBtn, GravityFlags.NoGravity, imgDeleteLocation.Left, imgDeleteLocation.Top);
                }

                // The thumbnail panel keeps shaking for as long as the cell is in delete mode.
                var layoutAnimationsContainer = Content.FindViewById<RelativeLayout>(Resource.Id.thumbnailPanel);
                if(value)
                    layoutAnimationsContainer.StartAnimation(_shake);
                else
                    layoutAnimationsContainer.ClearAnimation();

                if (IsPdfDeleteModeChanged != null)
                {
                    IsPdfDeleteModeChanged(this, new EventArgs());
                }
            }
        }

        private void OnEnterPdfDeleteMode(object sender, EventArgs args)
        {
            IsPdfDeleteMode = canDeletePDF;
        }

        private void OnRemovePdfClick(object sender, EventArgs args)
        {
            // DeleteCommand is bound to the view model's RemoveCommand and runs with a null
            // parameter only when CanExecute allows it.
            if (DeleteCommand != null && DeleteCommand.CanExecute(null))
            {
               	DeleteCommand.Execute(null);
            }
        }
	}
}
