/*
 * A reusable MvvmCross list cell shows one document's cover thumbnail beside a horizontal list of
 * its bookmarks. The constructor finds the child views, adjusts their margins and widths from the
 * thumbnail padding, and ends by calling Bindings. Bindings ties the cell's own properties to the
 * item view model, so their setters run whenever the model changes. Format sizes the cover
 * container, and DocumentId loads the thumbnail file and then moves the delete button onto the
 * loaded image. ItemsSource restores the bookmark list's scroll state, which PrepareForReuse saves
 * under the document id before the cell is reused.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Entities;
using FFImageLoading;
using FFImageLoading.Views;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Converters;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Graphics;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class BookmarksCell : MvxListItemReusableView<DocumentBookmarksItemViewModel>
    {
        private readonly ImageButton _btnDelete;
        private int _cellHeight;
        private readonly RelativeLayout _coverContainer;
        private readonly Animation _shake;
        private readonly ThumbnailImageViewAsync _thumbnailImage;
        private int _documentId;
        private List<BookmarkItemViewModel> _items;
        private MvxHorizontalListView _listView;
        private int _uniqueId;
        private GraphicPadding _coverPadding;
        private RelativeLayout _selectionOverlay;
        private bool _isSelected;
        private bool _selectionTickIsInitialized;
        private DocumentTypeFormat _documentTypeFormat;
        private RelativeLayout.LayoutParams _containerLayout;
        private bool _isHeightSet;
        private GraphicPadding _thumbnailMargins;
        private ImageView _imgViewBookmarks;

        /// <summary>
        /// Evaluated once for the type, so IAppSettings must be registered before the first cell is
        /// created; when true, the constructor clears the bookmarks image.
        /// </summary>
        static readonly bool IS_MEDIATHEK_GERMANY = IoC.Resolve<IAppSettings>().AppVersion == AppVersion.MediathekGermany;
        
        public BookmarksCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent, templateId)
        {
            _shake = AnimationUtils.LoadAnimation(context, Resource.Animation.shake_slow);
            _coverPadding = ThumbnailSize.Instance.GetPadding(ThumbnailType.Small);

            var title = Content.FindViewById<TextView>(Resource.Id.title);
            title.SetFont(BaseAppearances<Fonts, Colors>.Fonts.BookmarkTitle.Value, TypefaceStyle.Normal);

            var titleLayout = title.LayoutParameters as RelativeLayout.LayoutParams;
            // Moves the title down by the cover's top padding so it lines up with the padded
            // thumbnail rather than with the container edge.
            titleLayout.TopMargin += (int)_coverPadding.Top;

            var divider = Content.FindViewById<View>(Resource.Id.cellDivider);
            var dividerLayout = (RelativeLayout.LayoutParams)divider.LayoutParameters;

            _coverContainer = Content.FindViewById<RelativeLayout>(Resource.Id.imgCoverContainer);
            _containerLayout = (RelativeLayout.LayoutParams)_coverContainer.LayoutParameters;
            // The container starts as wide as a small thumbnail; half the delete button's width is
            // added further down so the button can extend past the image's left edge.
            _containerLayout.Width = (int)ThumbnailSize.Instance.Small.Width;

            dividerLayout.LeftMargin += (int)_coverPadding.Left;

            _thumbnailImage = Content.FindViewById<ThumbnailImageViewAsync>(Resource.Id.imgCover);
            _thumbnailImage.Click += (s, e) =>
            {
                // Taps are ignored until a view model is bound.
                if(IsViewModelSet)
                    ViewModel.OpenDocumentCommand.Execute(null);
            };

            _selectionOverlay = FindControl<RelativeLayout>(Resource.Id.selectionOverlay);
            _selectionOverlay.SetBackgroundColor(BaseAppearances<Fonts, Colors>.Colors.QueuedOverlay);

            _listView = Content.FindViewById<MvxHorizontalListView>(Resource.Id.bookmarksList);
            _imgViewBookmarks = Content.FindViewById<ImageView>(Resource.Id.view_bookmarks);
            if (IS_MEDIATHEK_GERMANY)
            {
                _imgViewBookmarks.SetImageDrawable(null);
            }

            // These margins come from the thumbnail view's own type, not from the small padding
            // used above for the title and divider.
            _thumbnailMargins = ThumbnailSize.Instance.GetPadding(_thumbnailImage.Type);

            _cellHeight = _containerLayout.TopMargin + _containerLayout.BottomMargin + _containerLayout.Height;

            _btnDelete = Content.FindViewById<ImageButton>(Resource.Id.btnDelete);
            // Measuring before layout fills MeasuredWidth and MeasuredHeight, which the width
            // growth below, Format and UpdateLayoutContraints all read.
            _btnDelete.Measure(-2, -2);
            _containerLayout.Width += _btnDelete.MeasuredWidth / 2;

            SetThumbnaiShadowlMargins(_selectionOverlay);

            Bindings();
        }

        /// <summary>
        /// Adds the thumbnail padding to the view's existing margins rather than replacing them, so
        /// calling it twice on one view would add the padding twice.
        /// </summary>
        private void SetThumbnaiShadowlMargins(View view)
        {
            var layout = (RelativeLayout.LayoutParams)view.LayoutParameters;
            layout.SetMargins((int)_thumbnailMargins.Left + layout.LeftMargin, (int)_thumbnailMargins.Top + layout.TopMargin,
                                (int)_thumbnailMargins.Right + layout.RightMargin, (int)_thumbnailMargins.Bottom + layout.BottomMargin);
        }

        public DocumentTypeFormat Format
        {
            get { return _documentTypeFormat; }
            set
            {
                // True on the first set or when the format changes, so an unchanged format does
                // not grow the container again.
                if(!_isHeightSet || (_isHeightSet && _documentTypeFormat != value))
                {
                    _isHeightSet = true;

                    _documentTypeFormat = value;

                    // Example: a small height of 100 and a ratio of 1.4 give a container height of
                    // 140, and a button 30 high then raises it to 155.
                    var ratio = ThumbnailSize.Instance.GetRatioForFormat(ViewModel.DocumentTypeFormat);
                    _containerLayout.Height = (int)(ThumbnailSize.Instance.Small.Height * ratio);

                    _cellHeight = _containerLayout.TopMargin + _containerLayout.BottomMargin + _containerLayout.Height;

                    // Added after _cellHeight is computed so the room for the half-height button
                    // is kept out of that value.
                    _containerLayout.Height += _btnDelete.MeasuredHeight / 2;
                }
            }
        }

        public int DocumentId
        {
            get { return _documentId; }
            set
            {
                _documentId = value;

                if (_thumbnailImage != null)
                {
                    // Builds ThumbnailsSubfolder/42/FileName for document 42; the invariant
                    // culture keeps the folder name free of locale-specific digits.
                    var thumbnailPath = Path.Combine(Mvx.Resolve<IDokuAppSpecialFolders>().ThumbnailsSubfolder, _documentId.ToString(CultureInfo.InvariantCulture), _thumbnailImage.FileName);
                    // The load is asynchronous, and the callback runs only on success, when the
                    // drawable has an intrinsic size to measure.
                    ImageService.Instance.LoadFile(thumbnailPath).Success(UpdateLayoutContraints).Into(_thumbnailImage);
                }
            }
        }

        private void UpdateLayoutContraints()
        {
            if (_btnDelete.LayoutParameters is RelativeLayout.LayoutParams layout)
            {
                // Centres the button on the image's left edge: container 120, image 100, button 30
                // and padding 4 give 10 - 15 + 4 = -1.
                layout.LeftMargin = (int)((_coverContainer.LayoutParameters.Width - _thumbnailImage.Drawable.IntrinsicWidth) / 2 - _btnDelete.MeasuredWidth / 2 + _coverPadding.Left);
                layout.TopMargin = (int)((_coverContainer.LayoutParameters.Height - _thumbnailImage.Drawable.IntrinsicHeight) / 2 - _btnDelete.MeasuredHeight / 2 + _coverPadding.Top);
            }

            // Measuring with unspecified specs and then requesting layout makes the new margins
            // take effect at once.
            Content.Measure(0, 0);
            Content.RequestLayout();
        }

        public bool IsDeleteMode
        {
            // Read from the button's visibility, so the getter reports whatever the setter last
            // applied.
            get { return _btnDelete.Visibility == ViewStates.Visible; }
            set
            {
                if (value)
                    _coverContainer.StartAnimation(_shake);
                else
                    _coverContainer.ClearAnimation();

                // Invisible rather than Gone keeps the button's space, so the rest of the layout
                // does not shift when delete mode toggles.
                _btnDelete.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _selectionOverlay.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;

                // The tick is created once, on the first set even if the value is false; later
                // sets only change the overlay's visibility.
                if (!_selectionTickIsInitialized)
                {
                    _selectionTickIsInitialized = true;

                    var tick = new MvxImageView(Content.Context);

                    var layoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    layoutParams.AddRule(LayoutRules.AlignParentBottom);
                    layoutParams.AddRule(LayoutRules.CenterHorizontal);
                    // Places the tick 9 dp above the overlay's bottom, converted to pixels for the
                    // screen density.
                    layoutParams.BottomMargin = PRITEVIK.Mobile.Droid.Extensions.IntExtensions.DpToPixel(9);

                    tick.SetImageResource(Resource.Drawable.tick);

                    _selectionOverlay.AddView(tick, layoutParams);
                }

                _isSelected = value;
            }
        }

        public List<BookmarkItemViewModel> ItemsSource
        {
            get { return _items; }

            set
            {
                _items = value;

                // _uniqueId keys the saved scroll state; without a bound view model it keeps the
                // previous document's id.
                if (ViewModel != null)
                    _uniqueId = ViewModel.DocumentId;

                _listView.ItemsSource = _items;
                // Runs after the items are assigned, so the restored position applies to the new
                // list.
                ListViewStatesService.Instance.Restore(_uniqueId, _listView);
            }
        }

        public override void PrepareForReuse()
        {
            base.PrepareForReuse();

            // Saves under the id from the last ItemsSource set, before the cell is handed a
            // different document.
            if (_items != null)
                ListViewStatesService.Instance.Save(_uniqueId, _listView);
        }

        protected override void Dispose(bool disposing)
        {
            // The list is released only on explicit disposal, not from the finalizer path.
            if (disposing)
            {
                _listView.SafeDispose();
                _listView = null;
            }

            base.Dispose(disposing);
        }

        private void Bindings()
        {
            var set = this.CreateBindingSet<BookmarksCell, DocumentBookmarksItemViewModel>();

            set.Bind(this).For(m => m.Format).To(p => p.DocumentTypeFormat);
            set.Bind(this).For(l => l.DocumentId).To(m => m.DocumentId);
            set.Bind(this).For(l => l.ItemsSource).To(m => m.Bookmarks);
            set.Bind(this).For(m => m.IsDeleteMode).To(p => p.IsDeleteMode);
            set.Bind(this).For(m => m.IsSelected).To(p => p.IsSelected);
            // The bookmarks image's visibility follows IsSelectMode through the converter rather
            // than a cell property.
            set.Bind(_imgViewBookmarks).For(v => v.Visibility).To(vm => vm.IsSelectMode).WithConversion(new BoolToInvisibilityValueConverter());

            set.Apply();

            // ViewModel is read when the click happens, so a reused cell acts on its current item,
            // which is also passed as the parameter.
            _btnDelete.Click += (s, e) => ViewModel.RemoveAllBookmarksCommand.Execute(ViewModel);
        }
    }
}
