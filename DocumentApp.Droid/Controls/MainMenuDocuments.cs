/*
 * The menu bar for the documents screen: it binds the buttons of the menu_documents layout to
 * view-model commands, shows a cart count badge, swaps the filter and sync icons by state, and
 * animates a search box that collapses and expands. Initialize relies on the fields FindControls
 * fills and on the list-mode flag ReadFromAttributes reads. The public properties always store
 * their value but touch a view only if that control was found. A touch outside the focused search
 * box collapses it, and the width recorded then is restored when the search button expands it
 * again.
 */
using System;
using System.Globalization;
using System.Windows.Input;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;

using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;

namespace DocumentApp.Droid.Controls
{
    public class MainMenuDocuments : MainMenu
    {
        #region Fields

        private ImageButton _bookmarksButton;
        private ImageButton _cartButton;
        private TextView _cartCountBadge;
        /// <summary>
        /// Kept even when the badge view is missing, so the getter still reports the last value
        /// set.
        /// </summary>
        private uint _countCart;
        private bool _documentListMode;
        private ImageButton _filterButton;
        private ImageButton _impressumButton;
        private ImpressumPopupWindow _impressumPopup;
        private bool _isFiltered;
        private bool _isSynchronizing;
        private ImageButton _listOrGridButton;
        /// <summary>
        /// Zero means no width has been recorded yet; it is captured on the first collapse and put
        /// back before each later expand.
        /// </summary>
        private int _originalSearchBoxWidth;
        private CustomSearchBox _searchBox;
        private ImageButton _searchButton;
        private ImageView _separatorListOrGrid;
        /// <summary>
        /// Loaded the first time syncing starts and reused after that.
        /// </summary>
        private Animation _synchronizeAnimation;
        private ImageButton _synchronizeButton;

        #endregion Fields

        /// <summary>
        /// InitializeSearchBox adds whatever delegates these fields hold at that moment to the
        /// search box, so assigning them after that call does not reach the box.
        /// </summary>
        public EventHandler OnSearchCancel;
        public EventHandler<string> OnSearchStart;

        public MainMenuDocuments(Context context, IAttributeSet attr)
            : base(context, attr)
        {
        }

        public MainMenuDocuments(IntPtr javaRef, Android.Runtime.JniHandleOwnership jniOwnership)
            : base(javaRef, jniOwnership)
        {
        }

        #region Properties

        public uint CountCart
        {
            get { return _countCart; }
            // For example, 3 shows "3" in invariant culture and makes the badge visible, while 0
            // hides it with Gone so it takes no space.
            set
            {
                _countCart = value;
                if (_cartCountBadge == null)
                    return;
                if (_countCart > 0)
                {
                    _cartCountBadge.Text = _countCart.ToString(CultureInfo.InvariantCulture);
                    _cartCountBadge.Visibility = ViewStates.Visible;
                }
                else
                    _cartCountBadge.Visibility = ViewStates.Gone;
            }
        }

        public bool IsFiltered
        {
            get { return this._isFiltered; }
            set
            {
                this._isFiltered = value;
                if (this._filterButton != null)
                {
                    // The activated icon is used whenever a filter is on, whatever the version;
                    // otherwise the group or normal icon is chosen by IsGroupVersion.
                    this._filterButton.SetImageResource(value ? Resource.Drawable.filters_activated : this.IsGroupVersion ? Resource.Drawable.filters_g : Resource.Drawable.filters);
                }
            }
        }

        public bool IsSynchronizing
        {
            get { return this._isSynchronizing; }
            set
            {
                // Setting the same value twice returns here, so a running rotation is not
                // restarted.
                if (this._isSynchronizing == value)
                    return;
                this._isSynchronizing = value;
                if (this._synchronizeButton == null)
                    return;
                if (value)
                {
                    this._synchronizeButton.SetImageResource(Resource.Drawable.sync_orange);
                    if (this._synchronizeAnimation == null)
                    {
                        this._synchronizeAnimation = AnimationUtils.LoadAnimation(this.Context, Resource.Animation.rotate_indefinitely);
                    }
                    // Reset makes the reused animation start again from its beginning.
                    this._synchronizeAnimation.Reset();
                    this._synchronizeButton.StartAnimation(this._synchronizeAnimation);
                }
                else
                {
                    this._synchronizeButton.ClearAnimation();
                    // Stopping the rotation puts back the resting icon for the group or normal
                    // version.
                    this._synchronizeButton.SetImageResource(this.IsGroupVersion ? Resource.Drawable.sync_dark_blue : Resource.Drawable.sync_black);
                }
            }
        }

        protected override int LayoutId
        {
            get { return Resource.Layout.menu_documents; }
        }

        #endregion Properties

        #region Public Methods

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            if (this._searchBox != null)
            {
                // Only a finger-down while the search box has focus can collapse it.
                if (this._searchBox.IsFocused && ev.Action == MotionEventActions.Down)
                {
                    var r = new Rect();
                    this._searchBox.GetGlobalVisibleRect(r);
                    // RawX and RawY are screen coordinates, which match the global visible
                    // rectangle of the box.
                    if (!r.Contains((int)ev.RawX, (int)ev.RawY))
                    {
                        this._searchBox.ClearFocus();

                        if (this._searchBox.CanHide)
                        {
                            // The layout width is recorded once, before the first collapse
                            // animation runs, so the search button can restore it.
                            if (this._originalSearchBoxWidth == 0)
                            {
                                this._originalSearchBoxWidth = this._searchBox.LayoutParameters.Width;
                            }
                            

                            var animation = new CollapseExpandAnimation(this._searchBox, false, this._searchButton) { Duration = 1000 };
                            this._searchBox.StartAnimation(animation);
                        }
                    }
                }
            }

            // The event is always passed on to the base, so the touch still reaches its target
            // after the box is collapsed.
            return base.DispatchTouchEvent(ev);
        } 

        public void HideKeyboard()
        {
            if (this._searchBox == null)
                return;

            this._searchBox.HideKeyboard();
        }

        public void InitializeSearchBox(string searchText)
        {
            if (this._searchBox == null)
                return;

            this._searchBox.OnSearch += this.OnSearchStart;
            this._searchBox.OnCancel += this.OnSearchCancel;

            // With saved search text, the box starts open showing that text and the search button
            // is hidden; with empty text the box keeps its current state.
            if (searchText.IsNotEmpty())
            {
                this._searchBox.Text = searchText;
                this._searchBox.Visibility = ViewStates.Visible;
                this._searchButton.Visibility = ViewStates.Gone;
            }
        }

        public void SearchFinished()
        {
            if (this._searchBox != null)
                this._searchBox.SearchFinished();
        }

        public void SetBookmarksButtonVisibility(bool newVisibility)
        {
            if (this._bookmarksButton == null)
                return;

            // The separator is shown and hidden together with the bookmarks button.
            if (newVisibility)
            {
                this._bookmarksButton.Visibility = ViewStates.Visible;
                if (this._separatorListOrGrid != null)
                    this._separatorListOrGrid.Visibility = ViewStates.Visible;
            }
            else
            {
                this._bookmarksButton.Visibility = ViewStates.Gone;
                if (this._separatorListOrGrid != null)
                    this._separatorListOrGrid.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Returns at once to the collapsed state: any running animation is cancelled, focus is
        /// dropped, the box is gone and the search button is visible.
        /// </summary>
        public void StopSearchAnimation()
        {
            this._searchBox.ClearAnimation();
			this._searchBox.ClearFocus();
            this._searchBox.Visibility = ViewStates.Gone;
            this._searchButton.Visibility = ViewStates.Visible;
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void Dispose(bool isDisposing)
        {
            // The handler fields are cleared on both dispose paths, while the child controls are
            // disposed only when isDisposing is true.
            this.OnSearchStart = null;
            this.OnSearchCancel = null;

            if (isDisposing)
            {
                this._impressumButton.SafeDispose();
                this._bookmarksButton.SafeDispose();
                this._separatorListOrGrid.SafeDispose();
                this._listOrGridButton.SafeDispose();
                this._cartButton.SafeDispose();
                this._synchronizeButton.SafeDispose();
                this._searchButton.SafeDispose();
                this._searchBox.SafeDispose();
                this._filterButton.SafeDispose();
            }

            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Any lookup can yield null if the layout lacks that id, which is why most later uses
        /// check for null first.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();
            this._impressumButton = this.FindViewById<ImageButton>(Resource.Id.impressumButton);
            this._bookmarksButton = this.FindViewById<ImageButton>(Resource.Id.bookmarksButton);
            this._separatorListOrGrid = this.FindViewById<ImageView>(Resource.Id.separatorListOrGrid);
            this._listOrGridButton = this.FindViewById<ImageButton>(Resource.Id.listOrGridButton);
            this._cartButton = this.FindViewById<ImageButton>(Resource.Id.cartButton);
            this._synchronizeButton = this.FindViewById<ImageButton>(Resource.Id.synchronizeButton);
            this._cartCountBadge = this.FindViewById<TextView>(Resource.Id.lblCartCount);
            
            this._searchButton = this.FindViewById<ImageButton>(Resource.Id.searchButton);
            this._searchBox = this.FindViewById<CustomSearchBox>(Resource.Id.searchBox);
            this._filterButton = this.FindViewById<ImageButton>(Resource.Id.filterButton);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // If the host's view model is not a DocumentsGridViewModel this is null; the command
            // buttons then stay unwired, and the legal popup is created with a null view model.
            var viewModel = _hostActivity.ViewModel as DocumentsGridViewModel;
            // _documentListMode comes from ReadFromAttributes; when it is set, the list/grid
            // button starts with the thumbnail-mode icon.
            if (this._documentListMode)
                this._listOrGridButton.SetImageResource(this.IsGroupVersion ? Resource.Drawable.thumbnail_mode_g : Resource.Drawable.thumbnail_mode);

            if (this._impressumButton != null)
            {
                this._impressumButton.Click += delegate
                {
                    // The popup is built on the first click only, and ShowingLegal is reported
                    // only then; later clicks show the same popup again.
                    if (this._impressumPopup == null)
                    {
                        if (viewModel != null)
                            viewModel.ShowingLegal();
                        this._impressumPopup = ImpressumPopupWindow.CreatePopupWindow(this, this, this.Context, viewModel);
                    }

                    this._impressumPopup.ShowAtLocation(this, GravityFlags.Center, 0, 0);
                };
            }

            // Skips buttons that were not found; a null command is checked at click time, and
            // Execute is always called with a null parameter.
            Action<ImageButton, ICommand> wireCommand = delegate (ImageButton target, ICommand command)
            {
                if (target != null)
                {
                    target.Click += delegate
                    {
                        if (command != null)
                            command.Execute(null);
                    };
                }
            };

            if (viewModel != null)
            {
                wireCommand(this._bookmarksButton, viewModel.ShowBookmarksCommand);
                wireCommand(this._listOrGridButton, viewModel.ShowGridOrListViewCommand);
                wireCommand(this._cartButton, viewModel.ShowCartCommand);
                wireCommand(this._synchronizeButton, viewModel.ResyncCommand);
            }

            if (this._filterButton != null)
            {
                this._filterButton.Click += delegate
                {
                    // The service is resolved from the container on every click rather than held
                    // in a field.
                    IoC.Resolve<DocumentApp.Core.Services.Contracts.IDocumentsGridSpecialCommands>().ShowFilterNavigation();
                };
            }

            if (this._searchBox != null)
            {
                this._searchBox.PlaceHolder = Localization.SearchHint;

                this._searchButton.Click += delegate
                {
                    // When a collapse has recorded a width, it is put back on the layout before
                    // the expand animation starts.
                    if (this._originalSearchBoxWidth > 0)
                    {
                        this._searchBox.LayoutParameters.Width = this._originalSearchBoxWidth;
                    }
                    var anim = new CollapseExpandAnimation(this._searchBox, true, this._searchButton) { Duration = 1000 };
                    // Focus moves to the text box only after the expand animation ends.
                    anim.AnimationEnd += (s, o) => this._searchBox.RequestFocusOnTextBox();

                    this._searchBox.StartAnimation(anim);
                };
            }

            if (this._cartCountBadge != null)
                this._cartCountBadge.SetFont(BaseAppearances<Fonts, Colors>.Fonts.CartItemFont.Value, TypefaceStyle.Normal);
        }

        protected override void ReadFromAttributes(IAttributeSet attr)
        {
            using (var attributes = this.Context.Theme.ObtainStyledAttributes(attr, Resource.Styleable.MediatekMenu, 0, 0))
            {
                // The flag defaults to false when the attribute is absent; the using block
                // disposes the attribute array once it has been read.
                this._documentListMode = attributes.GetBoolean(Resource.Styleable.MediatekMenu_documentListMode, false);
            }
        }

        #endregion Protected Methods

    }
}
