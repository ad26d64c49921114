/*
 * Shows a popup above its anchor view where the user picks, creates and activates a bookmark
 * folder for mass bookmarking. The constructor creates a binding context around the view model,
 * inflates the layout, finds and styles the views in Initialize, then wires bindings and click
 * handlers in Bindings. Bindings depends on the fields that Initialize fills, so that order must
 * hold. The folder list, the selection and the new folder name go through MvvmCross bindings,
 * while the two buttons call view model commands directly. Activation also raises
 * BookmarkFolderActivated, and Dispose unhooks the handlers and disposes the views it found.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels.Pdf;
using DocumentApp.Droid.Controls.ListViews;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using System;

namespace DocumentApp.Droid.Controls
{
    public class PdfMassBookmarkingPopupWindow : PointerPopupWindow, IMvxBindingContextOwner, IMvxLayoutInflaterHolder
    {
        #region Constants
        /// <summary>
        /// The width is converted from dp to pixels in the constructor, and the height wraps its
        /// content.
        /// </summary>
        private const float POPUP_WINDOW_WIDTH_DP = 550.0f;
        #endregion

        #region Fields
        private TextView _massBookmarkingTitleLabel;
        private PdfBookmarkFolderListView _bookmarkFoldersList;
        private EditText _newBookmarkFolderEditText;
        private ImageButton _addNewBookmarkFolderButton;
        private Button _activateBookmarkFolderButton;
        #endregion

        #region Events
        /// <summary>
        /// Invoked only after ActivateBookmarkFolderCommand has executed, with the clicked button
        /// as sender and null event args.
        /// </summary>
        public EventHandler BookmarkFolderActivated;
        #endregion

        #region Constructors
        /// <summary>
        /// Runtime wrapping constructor: it does no binding or layout setup, so every view field
        /// stays null.
        /// </summary>
        public PdfMassBookmarkingPopupWindow(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        public PdfMassBookmarkingPopupWindow(Context context, PdfMassBookmarkingPopupWindowViewModel pdfMassBookmarkingPopupWindowViewModel) : base(context, POPUP_WINDOW_WIDTH_DP.DpToPixel(), ViewGroup.LayoutParams.WrapContent)
        {
            HideAnchor = true;
            AlignMode = AlignMode.Above;

            this.CreateBindingContext();             
            // The binding context must exist before Initialize, which passes it to the list
            // adapter, and before Bindings runs.
            BindingContext = new MvxAndroidBindingContext(context, this, pdfMassBookmarkingPopupWindowViewModel);

            // Setup layout 
            ContentView = LayoutInflater.Inflate(Resource.Layout.pdf_mass_bookmarking_popup, null);
            // Focusable lets the EditText inside the popup receive keyboard input.
            Focusable = true;
            // A non-null background drawable lets a PopupWindow respond to touches outside it on
            // older Android versions.
            SetBackgroundDrawable(new BitmapDrawable());

            this.Initialize();

            // Bind
            Bindings();
        }
        #endregion

        #region Public methods

        private void Bindings()
        {
            var set = this.CreateBindingSet<PdfMassBookmarkingPopupWindow, PdfMassBookmarkingPopupWindowViewModel>();
            // OneWay, so the list only mirrors the view model's folders and never writes back to
            // them.
            set.Bind(_bookmarkFoldersList).For(c => c.ItemsSource).To(vm => vm.BookmarkFolders).OneWay();
            // Uses the default binding mode, so a tap in the list updates SelectedBookmarkFolder
            // and changes from the view model update the list.
            set.Bind(_bookmarkFoldersList).For(c => c.SelectedItem).To(vm => vm.SelectedBookmarkFolder);
            set.Bind(_newBookmarkFolderEditText).For(c => c.Text).To(vm => vm.NewBookmarkFolderName);
            set.Apply();

            _addNewBookmarkFolderButton.Click += OnAddNewBookmarkFolderButtonClicked;
            _activateBookmarkFolderButton.Click += OnActivateBookmarkFolderButtonClicked;
        }

        private void OnActivateBookmarkFolderButtonClicked(object sender, EventArgs e)
        {
            // If the command is null or CanExecute is false, nothing runs and
            // BookmarkFolderActivated is not raised.
            if (ViewModel.ActivateBookmarkFolderCommand != null && ViewModel.ActivateBookmarkFolderCommand.CanExecute(null))
            {
                ViewModel.ActivateBookmarkFolderCommand.Execute(null);
                if (BookmarkFolderActivated != null)
                {
                    BookmarkFolderActivated(sender, null);
                }
            }
        }

        private void OnAddNewBookmarkFolderButtonClicked(object sender, EventArgs e)
        {
            // Unlike activation, this does not check the command for null or call CanExecute
            // first.
            ViewModel.AddNewBookmarkFolderCommand.Execute(null);
        }

        private void Initialize()
        {
            _massBookmarkingTitleLabel = ContentView.FindViewById<TextView>(Resource.Id.massBookmarkingTitle);
            _massBookmarkingTitleLabel.SetFont(BaseAppearances<Fonts, Colors>.Fonts.PageTitleFont.Value);
            _massBookmarkingTitleLabel.Text = Localization.BookmarkFolderMassBookmarkingMode;

            _newBookmarkFolderEditText = ContentView.FindViewById<EditText>(Resource.Id.newBookmarkFolderEditText);
            // Turns off suggestions and allows the typed name to wrap over several lines.
            _newBookmarkFolderEditText.InputType = Android.Text.InputTypes.TextFlagNoSuggestions | Android.Text.InputTypes.TextFlagMultiLine;
            _newBookmarkFolderEditText.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.SearchBarText);
            _newBookmarkFolderEditText.SetFont(BaseAppearances<Fonts, Colors>.Fonts.PDFSearchResultsDetails.Value);
            _newBookmarkFolderEditText.Hint = Localization.BookmarkFolderAddNewBookmarkFolder;

            _bookmarkFoldersList = ContentView.FindViewById<PdfBookmarkFolderListView>(Resource.Id.bookmarkFoldersList);
            // Cells are created with the popup's own binding context, cast to the Android form the
            // adapter requires.
            _bookmarkFoldersList.Adapter = new GenericAdapter<BookmarkFolderCell, BookmarkFolderViewModel>(_context, (IMvxAndroidBindingContext)BindingContext);
            _bookmarkFoldersList.ItemTemplateId = Resource.Layout.bookmark_folder_cell;

            _addNewBookmarkFolderButton = ContentView.FindViewById<ImageButton>(Resource.Id.addNewBookmarkFolderButton);

            _activateBookmarkFolderButton = ContentView.FindViewById<Button>(Resource.Id.activateBookmarkFolderButton);
            _activateBookmarkFolderButton.Text = Localization.BookmarkFolderActivate;
        }

        protected override void Dispose(bool disposing)
        {
            // The base class is disposed first, and the views below are released only on a managed
            // dispose.
            base.Dispose(disposing);

            if (disposing)
            {
                // Handlers are detached before the buttons are disposed, so a disposed button no
                // longer holds a reference to this popup.
                _addNewBookmarkFolderButton.Click -= OnAddNewBookmarkFolderButtonClicked;
                _activateBookmarkFolderButton.Click -= OnActivateBookmarkFolderButtonClicked;

                _addNewBookmarkFolderButton.SafeDispose();
                _activateBookmarkFolderButton.SafeDispose();
                _newBookmarkFolderEditText.SafeDispose();
                _massBookmarkingTitleLabel.SafeDispose();
                _bookmarkFoldersList.SafeDispose();
            }
        }
        #endregion

        #region Data binding

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get
            {
                return BindingContext.DataContext;
            }

            set
            {
                BindingContext.DataContext = value;
            }
        }

        /// <summary>
        /// Casts DataContext on every access, so it returns null if the context is null and throws
        /// if it holds another type.
        /// </summary>
        public PdfMassBookmarkingPopupWindowViewModel ViewModel => (PdfMassBookmarkingPopupWindowViewModel)DataContext;

        /// <summary>
        /// Explicit interface implementation that gives MvvmCross the popup's base inflater.
        /// </summary>
        Android.Views.LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => base.LayoutInflater;

        #endregion
    }
}
