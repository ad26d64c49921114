/*
 * Popup that lets the user pick a bookmark folder from a bound list and confirm the choice with a
 * button. The constructor wraps the given view model in a binding context, inflates the content,
 * finds the controls and then binds the list's items, its selection and the button's visibility to
 * the view model. Clicking the button runs the view model's select command. The window dismisses
 * itself when the view model raises OnBookmarkFolderSelected. Dispose detaches both handlers and
 * disposes the two controls.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Core.ViewModels.Pdf;
using DocumentApp.Droid.Controls.ListViews;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform.Core;
using Android.Views.InputMethods;
using PRITEVIK.Mobile.Extensions;
using static Android.OS.Build;
using Android.OS;
using Android.Widget;
using PRITEVIK.Mobile.Droid.Extensions;

namespace DocumentApp.Droid.Controls
{
    using Android.Graphics.Drawables;

    public class BookmarkFolderSelectionPopupWindow : PointerPopupWindow, IMvxBindingContextOwner, IMvxLayoutInflaterHolder
    {
        /// <summary>
        /// Fixed width in dp, converted to pixels for the base constructor; the height wraps the
        /// content.
        /// </summary>
        private const float POPUP_WINDOW_WIDTH_DP = 350f;

        private PdfBookmarkFolderListView _bookmarkFoldersList;
        private Button _selectBookmarkFolderButton;

        public bool ShowAnchor { get; set; }

        public BookmarkFolderSelectionPopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public BookmarkFolderSelectionPopupWindow(Context context, BookmarkFolderSelectionPopupWindowViewModel bookmarkFolderSelectionPopupWindowViewModel, bool hideAnchor = false, AlignMode alignMode = AlignMode.RightSide) : base(context, POPUP_WINDOW_WIDTH_DP.DpToPixel(), ViewGroup.LayoutParams.WrapContent)
        {
            HideAnchor = hideAnchor;
            AlignMode = alignMode;

            this.CreateBindingContext();
            // Replaces the context made just above with one carrying the view model, which
            // DataContext and ViewModel read from.
            BindingContext = new MvxAndroidBindingContext(context, this,
                                                          bookmarkFolderSelectionPopupWindowViewModel);

            // Inflation comes after the binding context is set, and Initialize and Bindings both
            // need ContentView, so this order must hold.
            this.ContentView = LayoutInflater.Inflate(Resource.Layout.bookmark_folder_selection_popup, null);

            this.Focusable = true;
            // An empty BitmapDrawable gives the window a background with no visible content.
            this.SetBackgroundDrawable(new BitmapDrawable());

            if (!HideAnchor)
            {
                SetArrowImage(Resource.Drawable.popover_arrow_white);
            }

            Initialize();
            Bindings();
        }

        private void Initialize()
        {
            _bookmarkFoldersList = this.ContentView.FindViewById<PdfBookmarkFolderListView>(Resource.Id.bookmarkFoldersList);
            // The adapter shares the popup's binding context and is fixed to BookmarkFolderCell
            // rows over BookmarkFolderViewModel items.
            _bookmarkFoldersList.Adapter = new GenericAdapter<BookmarkFolderCell, BookmarkFolderViewModel>(_context, (IMvxAndroidBindingContext)BindingContext);
            _bookmarkFoldersList.ItemTemplateId = Resource.Layout.bookmark_folder_cell;

            _selectBookmarkFolderButton = this.ContentView.FindViewById<Button>(Resource.Id.selectBookmarkFolderButton);
            _selectBookmarkFolderButton.Text = DocumentApp.Core.L10n.Resx.Localization.MoveToFolder;
        }

        private void Bindings()
        {
            MvxFluentBindingDescriptionSet<BookmarkFolderSelectionPopupWindow, BookmarkFolderSelectionPopupWindowViewModel> bindingDescriptionSet = this.CreateBindingSet<BookmarkFolderSelectionPopupWindow, BookmarkFolderSelectionPopupWindowViewModel>();

            bindingDescriptionSet.Bind(_bookmarkFoldersList).For(c => c.ItemsSource).To(vm => vm.BookmarkFolders).OneWay();
            // Two-way by default, so a tap in the list updates SelectedBookmarkFolder and a change
            // in the view model moves the selection.
            bindingDescriptionSet.Bind(_bookmarkFoldersList).For(c => c.SelectedItem).To(vm => vm.SelectedBookmarkFolder);

            // When the view model triggers selection on every change, the confirm button is hidden
            // because no separate confirm step is needed.
            bindingDescriptionSet.Bind(this).For(c => c.HideSelectButton).To(vm => vm.TriggerSelectCommandAtSelectionChanged);

            bindingDescriptionSet.Apply();

            _selectBookmarkFolderButton.Click += OnSelectBookmarkFolderButtonClicked;
            // This subscription is the only path to Dismiss after a selection; Dispose removes it
            // again.
            ViewModel.OnBookmarkFolderSelected += OnBookmarkFolderSelected;
        }
        
        private void OnBookmarkFolderSelected(object sender, EventArgs e)
        {
            Dismiss();
        }

        private void OnSelectBookmarkFolderButtonClicked(object sender, EventArgs e)
        {
            ViewModel.SelectBookmarkFolderCommand.Execute(null);
        }

        /// <summary>
        /// Setter used only by bindings
        /// </summary>
        public bool HideSelectButton
        {
            // getter does not make sense
            get { return false; }
            
            // Uses the button found in Initialize, so this binding works only after Initialize has
            // run.
            set { _selectBookmarkFolderButton.Visibility = value ? ViewStates.Gone : ViewStates.Visible; }
        }
        
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Handlers are detached before the controls are disposed.
                ViewModel.OnBookmarkFolderSelected -= OnBookmarkFolderSelected;
                _selectBookmarkFolderButton.Click -= OnSelectBookmarkFolderButtonClicked;
                _selectBookmarkFolderButton.SafeDispose();
                _bookmarkFoldersList.SafeDispose();
            }
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            // Stored on the binding context rather than in a field, so it follows whichever
            // context is assigned.
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public BookmarkFolderSelectionPopupWindowViewModel ViewModel
        {
            get { return (BookmarkFolderSelectionPopupWindowViewModel)DataContext; }
        }

        LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater
        {
            // Exposes the base class's inflater through IMvxLayoutInflaterHolder.
            get { return base.LayoutInflater; }
        }
    }
}
