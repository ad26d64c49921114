/*
 * Shows one bookmark as a list cell with a title, a page label, a thumbnail loaded from a file, a
 * delete button and a selection overlay. The constructor finds the child views, shifts the overlay
 * margins, and then binds view-model properties to the cell's own properties, whose setters do the
 * work. Setting the bookmark id starts an asynchronous image load. When that load succeeds, the
 * thumbnail and container heights are recomputed from the drawable. Setting the format sizes them
 * from the default thumbnail height instead. Pending loads are cancelled on reuse and on disposal.
 */
using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using DocumentApp.Core.Converters;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Entities;
using DocumentApp.Droid.Image;
using FFImageLoading;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Graphics;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Cells {
    public class BookmarkCell : MvxListItemReusableView<BookmarkItemViewModel> {
        private readonly Animation _shake;
        private int? _bookmarkId;
        private ImageButton _btnDelete;
        private BookmarkImageViewAsync _imgThumbnail;
        private RelativeLayout.LayoutParams _imgThumbnailLayout;
        private TextView _lblPage;
        private RelativeLayout _thumbContainer;
        private RelativeLayout.LayoutParams _thumbContainerLayout;
        private TextView _title;
        private DocumentTypeFormat _documentTypeFormat;
        /// <summary>
        /// Becomes true on the first Format assignment, so that first assignment always resizes,
        /// even when its value equals the default format.
        /// </summary>
        private bool _isHeightSet = false;
        private RelativeLayout _selectionOverlay;
        private GraphicPadding _thumbnailMargins;
        private bool _isSelected;
        private bool _selectionTickIsInitialized;

        /// <summary>
        /// The order matters: Initialize fills the view fields and _thumbnailMargins that the
        /// margin step and the binding setters read. Bindings comes last because IsDeleteMode and
        /// IsSelected use the views without null checks.
        /// </summary>
        public BookmarkCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent, templateId) {
            _shake = AnimationUtils.LoadAnimation(context, Resource.Animation.shake_slow);
            Initialize();
            SetThumbnaiShadowlMargins(_selectionOverlay);
            Bindings();
        }

        public int? BookmarkId
        {
            get => _bookmarkId;
            set {
                _bookmarkId = value;
                // A null id loads nothing. The file name comes from the bookmark service, and
                // UpdateLayoutContraints runs only after a successful load.
                if (_bookmarkId != null && _imgThumbnail != null) {
                    var bookmarkService = IoC.Resolve<IBookmarkService>();
                    var file = bookmarkService.GetThumbnailFileName(_bookmarkId.Value);
                    ImageService.Instance.LoadFile(file).Success(UpdateLayoutContraints).Into(_imgThumbnail);
                }
            }
        }

        public bool IsDeleteMode
        {
            // Delete mode is read back from the button's visibility, not from a stored flag.
            get => _btnDelete.Visibility == ViewStates.Visible;
            set {
                if (value) {
                    _thumbContainer.StartAnimation(_shake);
                }
                else {
                    _thumbContainer.ClearAnimation();
                }
                // Invisible rather than Gone, so the button keeps its place in the layout while
                // hidden.
                _btnDelete.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set {                
                _selectionOverlay.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
                // The tick image is created lazily on the first assignment of either value and
                // added to the overlay only once. It sits at the bottom centre with a 9 dp bottom
                // margin.
                if (!_selectionTickIsInitialized) {
                    _selectionTickIsInitialized = true;
                    var image = new MvxImageView(Content.Context);
                    var lp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    lp.AddRule(LayoutRules.AlignParentBottom);
                    lp.AddRule(LayoutRules.CenterHorizontal);
                    lp.BottomMargin = (int)9f.DpToPixel();
                    image.SetImageResource(Resource.Drawable.tick);
                    _selectionOverlay.AddView(image, lp);
                }
                _isSelected = value;
            }
        }

        public override void PrepareForReuse() {
            base.PrepareForReuse();
            // Stops a load started for the previous item, so its image is not placed into the
            // recycled cell.
            CancelImageLoading();
        }

        public DocumentTypeFormat Format
        {
            get => _documentTypeFormat;
            set {
                // After the first assignment, only a changed format resizes. If no view model is
                // set yet, FixHeightForThumbnailView returns early, but the format is still
                // recorded.
                if (!_isHeightSet || (_isHeightSet && _documentTypeFormat != value)) {
                    _isHeightSet = true;
                    _documentTypeFormat = value;
                    FixHeightForThumbnailView(Appearances.BOOKMARKS_THUMBNAIL_SIZE.Height);
                }
            }
        }

        /// <summary>
        /// Adds the small-thumbnail padding to the view's existing margins, truncating each sum to
        /// int, and takes 5 px off the bottom. For example, padding Left 4.5 and an existing left
        /// margin of 2 give 6.
        /// </summary>
        private void SetThumbnaiShadowlMargins(View view) {
            var lp = (RelativeLayout.LayoutParams) view.LayoutParameters;
            lp.SetMargins
            (
                (int) _thumbnailMargins.Left + lp.LeftMargin,
                (int) _thumbnailMargins.Top + lp.TopMargin,
                (int) _thumbnailMargins.Right + lp.RightMargin,
                (int) _thumbnailMargins.Bottom + lp.BottomMargin - 5
            );
        }

        protected override void Dispose(bool disposing) {
            if (disposing && !_disposed) {
                CancelImageLoading();

                // These handlers were attached in Bindings, so they are detached here.
                _imgThumbnail.Click -= OnThumbnailClick;
                _btnDelete.Click -= OnBtnDeleteOnClick;
            }
            base.Dispose(disposing);
        }

        private void Bindings() {
            var bindingSet = this.CreateBindingSet<BookmarkCell, BookmarkItemViewModel>();
            bindingSet.Bind(_title).To(p => p.Name);
            bindingSet.Bind(_lblPage).To(p => p.Page).WithConversion(new PageNumberConverter(), 1);
            bindingSet.Bind(this).For(m => m.IsDeleteMode).To(p => p.IsDeleteMode);
            bindingSet.Bind(this).For(m => m.BookmarkId).To(p => p.Id);
            bindingSet.Bind(this).For(m => m.IsSelected).To(p => p.IsSelected);
            bindingSet.Bind(this).For(m => m.Format).To(p => p.DocumentTypeFormat);
            bindingSet.Apply();

            _imgThumbnail.Click += OnThumbnailClick;
            _btnDelete.Click += OnBtnDeleteOnClick;
        }

        private void CancelImageLoading() {
            _imgThumbnail?.CancelLoading();
        }

        private void Initialize()
        {
            _title = FindControl<TextView>(Resource.Id.title);
            _title.SetFont(BaseAppearances<Fonts, Colors>.Fonts.BookmarkName.Value);

            _imgThumbnail = FindControl<BookmarkImageViewAsync>(Resource.Id.bookmarkThumbnail);
            _imgThumbnailLayout = (RelativeLayout.LayoutParams) _imgThumbnail.LayoutParameters;

            _thumbContainer = FindControl<RelativeLayout>(Resource.Id.thumbnailContainer);
            _thumbContainerLayout = (RelativeLayout.LayoutParams) _thumbContainer.LayoutParameters;


            _selectionOverlay = FindControl<RelativeLayout>(Resource.Id.selectionOverlay);
            _selectionOverlay.SetBackgroundColor(BaseAppearances<Fonts, Colors>.Colors.QueuedOverlay);

            #region delete mode
            _btnDelete = FindControl<ImageButton>(Resource.Id.btnDelete);
            #endregion

            _lblPage = FindControl<TextView>(Resource.Id.lblPage);
            _lblPage.SetFont(BaseAppearances<Fonts, Colors>.Fonts.BookmarkPage.Value);

            _thumbnailMargins = ThumbnailSize.Instance.GetPadding(ThumbnailType.Small);
        }

        private void OnBtnDeleteOnClick(object s, System.EventArgs e)
        {
            // The view model itself is passed as the command parameter.
            ViewModel.RemoveBookmarkCommand.Execute(ViewModel);
        }

        private void OnThumbnailClick(object s, System.EventArgs e)
        {
            // The thumbnail click does nothing until a view model is bound.
            if(IsViewModelSet)
                ViewModel.ShowDocumentCommand.Execute(null);
        }

        private void UpdateLayoutContraints()
        {
            var height = _imgThumbnail.Drawable.Bounds.Height();
            var originalHeight = Appearances.BOOKMARKS_THUMBNAIL_SIZE.Height;

            // The drawable is expected to be the default height minus the vertical padding. For
            // example, with a default of 120 and padding of 5+5 the expected height is 110. A 90
            // px drawable differs, so the layout is recomputed from 90.
            if (height != (originalHeight - _imgThumbnail.PaddingTop - _imgThumbnail.PaddingBottom))
                FixHeightForThumbnailView(height);

            // Called in every case, so that changed layout parameters take effect.
            Content.RequestLayout();
        }

        private void FixHeightForThumbnailView(int thumbnailHeight) {
            if (ViewModel == null)
                return;
            // The ratio comes from the view model's format, not from the value passed to the
            // Format setter.
            var ratio = ThumbnailSize.Instance.GetRatioForFormat(ViewModel.DocumentTypeFormat);

            thumbnailHeight += _imgThumbnail.PaddingTop + _imgThumbnail.PaddingBottom;
            _imgThumbnailLayout.Height = thumbnailHeight;

            // Continuing the example: 90 plus 10 of padding gives a thumbnail height of 100.
            // Margins of 4+4 make 108, and a ratio of 1.5 sets the container to 162 after
            // truncation.
            var totalHeight = thumbnailHeight + _imgThumbnailLayout.TopMargin + _imgThumbnailLayout.BottomMargin;
            _thumbContainerLayout.Height = (int) (totalHeight * ratio);
        }
    }
}
