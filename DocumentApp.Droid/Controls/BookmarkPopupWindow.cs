using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels.Pdf;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls
{
    /// <summary>
    /// Popup under a bookmark button of the PDF menu in which the user names the bookmark of a
    /// page. Save hands the name to the view model's OnSaveBookmark listeners and closes the popup.
    /// The popup is made once and reused for later pages.
    /// </summary>
    public class BookmarkPopupWindow : PointerPopupWindow, IMvxBindingContextOwner, IMvxLayoutInflaterHolder
    {
        private const float POPUP_WINDOW_WIDTH_DP = 350f;

        private TextView _bookmarkTitleLabel;
        private EditText _bookmarkNameEditText;
        private Button _addBookmarkButton;
        private View _sender;

        public BookmarkPopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// page is the zero-based page the bookmark is for. When the context listens for popups
        /// closing (the PDF screen does), it is told when this one closes.
        /// </summary>
        public BookmarkPopupWindow(Context context, int documentId, uint page) : base(context, POPUP_WINDOW_WIDTH_DP.DpToPixel(), ViewGroup.LayoutParams.WrapContent)
        {
            AlignMode = AlignMode.Center;

            // As in the other popups, the binding context must exist before the layout is
            // inflated, because the inflater comes from IMvxLayoutInflaterHolder.
            this.CreateBindingContext();
            BindingContext = new MvxAndroidBindingContext(context, this, new BookmarkPopoverViewModel { DocumentId = documentId, Page = page });

            ContentView = LayoutInflater.Inflate(Resource.Layout.pdfView_AddBookmark, null);

            // Focusable so the name can be typed; the background drawable lets a touch outside
            // dismiss the popup.
            Focusable = true;
            SetBackgroundDrawable(new BitmapDrawable());
            SetArrowImage(Resource.Drawable.popover_arrow_white);

            var dismissListener = context as PopupWindow.IOnDismissListener;
            if (dismissListener != null)
            {
                SetOnDismissListener(dismissListener);
            }

            Initialize();
            Bindings();
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public BookmarkPopoverViewModel ViewModel => (BookmarkPopoverViewModel)DataContext;

        LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => base.LayoutInflater;

        /// <summary>
        /// Makes the reused popup ready for another page. The new bookmark starts without a name;
        /// it goes to the folder the PDF view model adds single bookmarks to, so the popup keeps no
        /// folder of its own.
        /// </summary>
        public void SetNewPageNumberAndBookmarkFolder(uint page)
        {
            ViewModel.Page = page;
            ViewModel.Name = string.Empty;
        }

        /// <summary>
        /// Readies the popup for the bookmark button it is shown from next. A popup still showing
        /// at another button is closed, since a showing popup is not moved, and the name field
        /// gives up the focus it had.
        /// </summary>
        public void ResetSender(View sender)
        {
            if (IsShowing && _sender != sender)
            {
                Dismiss();
            }

            _bookmarkNameEditText.ClearFocus();
        }

        public override void ShowAsDropDown(View anchor, int xoff, int yoff)
        {
            _sender = anchor;
            base.ShowAsDropDown(anchor, xoff, yoff);
        }

        private void Initialize()
        {
            _bookmarkTitleLabel = ContentView.FindViewById<TextView>(Resource.Id.bookmarkTitle);
            _bookmarkTitleLabel.Text = Localization.Bookmark;
            _bookmarkTitleLabel.SetFont(BaseAppearances<Fonts, Colors>.Fonts.BookmarkTitle.Value, TypefaceStyle.Normal);
            _bookmarkTitleLabel.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.PageTitle);

            _bookmarkNameEditText = ContentView.FindViewById<EditText>(Resource.Id.bookmarkName);
            _bookmarkNameEditText.Hint = Localization.BookmarkName;
            _bookmarkNameEditText.SetFont(BaseAppearances<Fonts, Colors>.Fonts.BookmarkName.Value);
            _bookmarkNameEditText.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.SearchBarText);

            _addBookmarkButton = ContentView.FindViewById<Button>(Resource.Id.addBookmark);
            _addBookmarkButton.Text = Localization.Save;
            _addBookmarkButton.SetFont(BaseAppearances<Fonts, Colors>.Fonts.GrayRoundedButtonFont.Value, TypefaceStyle.Normal);
        }

        private void Bindings()
        {
            var set = this.CreateBindingSet<BookmarkPopupWindow, BookmarkPopoverViewModel>();
            set.Bind(_bookmarkNameEditText).For(v => v.Text).To(vm => vm.Name);
            set.Apply();

            _addBookmarkButton.Click += OnAddBookmarkButtonClicked;
        }

        /// <summary>
        /// The keyboard opened for the name field is closed with the popup.
        /// </summary>
        private void OnAddBookmarkButtonClicked(object sender, EventArgs e)
        {
            ViewModel.SaveBookmarkCommand.Execute(null);

            var inputMethodManager = (InputMethodManager)_context.GetSystemService(Context.InputMethodService);
            inputMethodManager?.HideSoftInputFromWindow(_bookmarkNameEditText.WindowToken, HideSoftInputFlags.None);

            Dismiss();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _addBookmarkButton.Click -= OnAddBookmarkButtonClicked;
                _addBookmarkButton.SafeDispose();
                _bookmarkNameEditText.SafeDispose();
                _bookmarkTitleLabel.SafeDispose();
            }
        }
    }
}
