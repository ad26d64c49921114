/*
 * Looks up the bookmarks screen's controls for the device in use and prepares them. Initialize
 * asks IsPhone, then InitializePhoneControls or InitializeTabletControls finds that set's
 * controls, gives them localized texts, fonts and colors and attaches click handlers, and
 * HideViews takes the other set off the screen. The tablet list is bound to the view model's Items
 * here, while most phone controls get only texts and fonts, their commands coming from bindings
 * made elsewhere. The fields filled here are the ones the click handlers and Destroy work with.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews;
using MvvmCross.Binding.BindingContext;
using PRITEVIK.Mobile.Droid.Extensions;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// The lookup part of BookmarksView: finds the controls of its layout, gives them their texts
    /// and fonts and attaches the click handlers that Destroy detaches again.
    /// </summary>
    public partial class BookmarksView
    {
        /// <summary>
        /// The layout holds the tablet and the phone controls together. Only the set of this device
        /// is looked up, so the other set's fields stay null (which every handler checks) and its
        /// views are hidden.
        /// </summary>
        private void Initialize()
        {
            // The set is chosen once, when Initialize runs; nothing here switches to the other set
            // later.
            if (IsPhone())
            {
                InitializePhoneControls();
                // These ids are the tablet controls that InitializeTabletControls keeps in fields;
                // the list in the else branch is the matching phone set.
                HideViews(Resource.Id.selectBookmarkFolderButton, Resource.Id.deleteMenuLayout, Resource.Id.selectModeMenuLayout,
                          Resource.Id.selectModeButton, Resource.Id.refineAndSendButton, Resource.Id.documentBookmarksList);
            }
            else
            {
                InitializeTabletControls();
                HideViews(Resource.Id.backPhoneButton, Resource.Id.titlePhoneLabel, Resource.Id.selectModePhoneButton,
                          Resource.Id.documentBookmarksPhoneList, Resource.Id.bottomPhoneLayout);
            }
        }

        private void InitializeTabletControls()
        {
            _bookmarkFolderButton = FindControl<Button>(Resource.Id.selectBookmarkFolderButton);
            _bookmarkFolderButton.SetFont(Fonts.BookmarkHeaderMenu.Value, TypefaceStyle.Normal);
            _bookmarkFolderButton.SetTextColor(Colors.PageTitle);
            _bookmarkFolderButton.Click += OnBookmarkFolderButtonClicked;

            _deleteMenuLayout = FindControl<RelativeLayout>(Resource.Id.deleteMenuLayout);

            _btnTrash = FindControl<ImageButton>(Resource.Id.btnTrash);
            _btnTrash.Click += OnTrashButtonClicked;

            _btnTrashAll = FindControl<Button>(Resource.Id.btnDeleteAll);
            _btnTrashAll.Text = Localization.BookmarkDeleteAll;
            _btnTrashAll.SetFont(Fonts.BookmarkHeaderSubMenu.Value, TypefaceStyle.Normal);
            _btnTrashAll.Click += OnTrashAllButtonClicked;

            _selectModeMenuLayout = FindControl<RelativeLayout>(Resource.Id.selectModeMenuLayout);

            _moveToFolderButton = FindControl<Button>(Resource.Id.moveToFolderButton);
            _moveToFolderButton.Text = Localization.MoveToFolder;
            _moveToFolderButton.SetFont(Fonts.BookmarkHeaderSubMenu.Value, TypefaceStyle.Normal);
            _moveToFolderButton.SetTextColor(Colors.PageTitle);
            _moveToFolderButton.Click += OnMoveToFolderButtonClicked;

            var deleteSelectedButton = FindControl<Button>(Resource.Id.deleteSelectedButton);
            deleteSelectedButton.Text = Localization.Delete;
            deleteSelectedButton.SetFont(Fonts.BookmarkHeaderSubMenu.Value, TypefaceStyle.Normal);
            deleteSelectedButton.SetTextColor(Colors.PageTitle);
            deleteSelectedButton.Click += OnRemoveBookmarksClicked;

            _selectModeButton = FindControl<Button>(Resource.Id.selectModeButton);
            _selectModeButton.Text = Localization.Select;
            _selectModeButton.SetFont(Fonts.BookmarkHeaderSubMenu.Value, TypefaceStyle.Normal);
            _selectModeButton.SetTextColor(Colors.PageTitle);
            _selectModeButton.Click += OnSelectModeButtonClicked;

            _refineAndSendButton = FindControl<Button>(Resource.Id.refineAndSendButton);
            _refineAndSendButton.Text = Localization.RefineSend;
            _refineAndSendButton.SetFont(Fonts.BookmarkHeaderSubMenu.Value, TypefaceStyle.Normal);
            _refineAndSendButton.SetTextColor(Colors.PageTitle);
            // The phone's compile button is wired to this same handler, so both layouts start the
            // same action from it.
            _refineAndSendButton.Click += OnRefineAndSendButtonClicked;

            // The phone list is bound in Bindings; the tablet list gets the same items here.
            _documentBookmarksList = FindControl<BookmarksListView>(Resource.Id.documentBookmarksList);
            // The set binds against this view's data context as a BookmarksViewModel, and nothing
            // is bound until Apply runs, so without it the tablet list would stay empty.
            var set = this.CreateBindingSet<BookmarksView, BookmarksViewModel>();
            set.Bind(_documentBookmarksList).For(v => v.ItemsSource).To(vm => vm.Items);
            set.Apply();
        }

        private void InitializePhoneControls()
        {
            // The header row of the phone layout uses Regular18, the bottom buttons further down
            // use Regular16.
            _backPhoneButton = FindControl<Button>(Resource.Id.backPhoneButton);
            _backPhoneButton.Text = Localization.Back;
            _backPhoneButton.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            _backPhoneButton.Click += OnBackButtonClicked;

            _titlePhoneLabel = FindControl<TextView>(Resource.Id.titlePhoneLabel);
            _titlePhoneLabel.Text = Localization.BookmarkViewTitle;
            _titlePhoneLabel.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);

            // Its text follows the select mode (IsSelectMode); the command is bound in Bindings.
            _selectModePhoneButton = FindControl<Button>(Resource.Id.selectModePhoneButton);
            _selectModePhoneButton.Text = Localization.Select;
            _selectModePhoneButton.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);

            _documentBookmarksPhoneList = FindControl<BookmarksPhoneListView>(Resource.Id.documentBookmarksPhoneList);

            _bottomPhoneLayout = FindControl<LinearLayout>(Resource.Id.bottomPhoneLayout);

            // Deleting runs through the RemoveBookmarks command bound in Bindings.
            _deletePhoneButton = FindControl<Button>(Resource.Id.deletePhoneButton);
            _deletePhoneButton.Text = Localization.Delete;
            _deletePhoneButton.SetFont(Fonts.Regular16.Value, TypefaceStyle.Normal);

            // Unlike the delete button beside it, which runs through a bound command, this button
            // is wired to the tablet's refine-and-send click handler.
            _compilePhoneButton = FindControl<Button>(Resource.Id.compilePhoneButton);
            _compilePhoneButton.Text = Localization.Compile;
            _compilePhoneButton.SetFont(Fonts.Regular16.Value, TypefaceStyle.Normal);
            _compilePhoneButton.Click += OnRefineAndSendButtonClicked;
        }

        private void HideViews(params int[] ids)
        {
            foreach (var id in ids)
            {
                // FindViewById returns null for an id the inflated layout lacks, and such ids are
                // passed over; Gone also frees the view's space in the layout, so the hidden set
                // leaves no gap.
                var view = FindViewById<View>(id);
                if (view != null)
                {
                    view.Visibility = ViewStates.Gone;
                }
            }
        }
    }
}
