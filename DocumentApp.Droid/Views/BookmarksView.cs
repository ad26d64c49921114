/*
 * Android activity for the bookmarks screen, serving both a tablet layout and a phone layout from
 * one class. OnCreate resolves device info, inflates the layout, runs Initialize and then
 * Bindings, and finally locks the orientation. The bindings push view-model state into the public
 * bool and int properties below. Their setters only restyle buttons and layouts, and their getters
 * return constants. Click handlers open folder-selection popups, whose dismissal resets the popup
 * flags through OnDismiss. Another handler runs a compile-to-PDF request and hands the result to a
 * mail app.
 */
using Android.OS;
using Android.App;
using Android.Widget;
using Android.Content.PM;
using Android.Views;
using MvvmCross.Core.ViewModels;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform;
using Android.Text;
using System.Linq;
using System;
using Android.Content;
using Android.Net;
using System.Text;
using PRITEVIK.Mobile.Analytics;
using DocumentApp.Core;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Plugins.File;
using DocumentApp.Core.Services;
using MvvmCross.Platform.Converters;
using PRITEVIK.Mobile.Droid.Converters;
using DocumentApp.Droid.Controls;
using PRITEVIK.Mobile.Droid.Extensions;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.L10n.Resx;
using PRITEVIK.Mobile.L10n.Resx;

namespace DocumentApp.Droid.Views
{
    [Activity]
    public partial class BookmarksView : ThemedBaseView, PopupWindow.IOnDismissListener
    {
        #region Variables

        /// <summary>
        /// Tablet-layout controls; most setters and Destroy null-check these before touching them.
        /// </summary>
        private ImageButton _btnTrash;
        private Button _btnTrashAll;
        private Button _bookmarkFolderButton;
        private Button _moveToFolderButton;
        private RelativeLayout _selectModeMenuLayout;
        private Button _selectModeButton;
        private BookmarksListView _documentBookmarksList;
        private RelativeLayout _deleteMenuLayout;
        private Button _refineAndSendButton;

        /// <summary>
        /// Phone-layout controls, restyled in the same setters as the tablet ones.
        /// </summary>
        private Button _backPhoneButton;
        private TextView _titlePhoneLabel;
        private Button _selectModePhoneButton;
        private BookmarksPhoneListView _documentBookmarksPhoneList;
        private ViewGroup _bottomPhoneLayout;
        private Button _deletePhoneButton;
        private Button _compilePhoneButton;
        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor through which Android instantiates the activity.
        /// </summary>
        public BookmarksView()
        {
        }

        /// <summary>
        /// JNI handle constructor that Xamarin.Android uses to wrap an existing Java peer; it only
        /// forwards to the base.
        /// </summary>
        public BookmarksView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Resolved at the start of OnCreate; IsPhone dereferences it without a check, so it must
        /// be set before IsPhone runs.
        /// </summary>
        private IDeviceInfo _deviceInfo;

        /// <summary>
        /// Binding target for the view model's IsDeleteMode: the getter reads the view model, while
        /// the setter never stores the value and only restyles the trash button and hides or shows
        /// the compile and select buttons.
        /// </summary>
        public bool IsDeleteMode
        {
            get => ViewModel.IsDeleteMode;
            set
            {
                if (_btnTrash != null)
                {
                    // The icon and background pairs depend on IsGroupVersion: with value true and
                    // IsGroupVersion false the button gets trash_grey on Grey, with IsGroupVersion
                    // true it gets trash on Orange, and value false gives the opposite pair in
                    // each case.
                    _btnTrash.SetImageResource(value ? (IsGroupVersion ? Resource.Drawable.trash : Resource.Drawable.trash_grey) : IsGroupVersion ? Resource.Drawable.trash_grey : Resource.Drawable.trash);
                    _btnTrash.SetBackgroundColor(value ? (!IsGroupVersion ? Colors.Grey : Colors.Orange) : !IsGroupVersion ? Colors.Orange : Colors.Grey);
                    // These two buttons are not null-checked here, so they are expected to exist
                    // whenever _btnTrash does; delete mode hides both.
                    _refineAndSendButton.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                    _selectModeButton.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// Typed access to the base view model; the as-cast yields null for any other type, and
        /// every handler here dereferences it.
        /// </summary>
        public new BookmarksViewModel ViewModel => base.ViewModel as BookmarksViewModel;

        #endregion

        #region Life Cycle

        /// <summary>
        /// The layout must be inflated before Initialize and Bindings run, because the bindings
        /// target the control fields.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _deviceInfo = IoC.Resolve<IDeviceInfo>();


            SetContentView(Resource.Layout.BookmarksView);

            Initialize();
            Bindings();

            // Phones are held in portrait and other devices in landscape, each still free to flip
            // with the sensor.
            RequestedOrientation = IsPhone() ? ScreenOrientation.SensorPortrait : ScreenOrientation.SensorLandscape;
        }

        private void Bindings()
        {
            // All bindings are collected in one set and take effect only when Apply runs at the
            // end.
            var set = this.CreateBindingSet<BookmarksView, BookmarksViewModel>();
            set.Bind(this).For(v => v.IsDeleteMode).To(vm => vm.IsDeleteMode);
            set.Bind(_bookmarkFolderButton).For(v => v.Text).To(vm => vm.SelectedFolder);

            // Folder and move-to targets are bound only in the group version, so outside it these
            // setters are never driven by bindings.
            if (ViewModel.IsGroupVersion)
            {
                set.Bind(this).For(v => v.IsChangeFolderMode).To(vm => vm.IsChangeFolderMode);
                set.Bind(this).For(v => v.IsMoveToActive).To(vm => vm.IsMoveToActive);
            }

            set.Bind(this).For(v => v.IsSelectMode).To(vm => vm.IsSelectMode);


            if (ViewModel.IsGroupVersion)
            {
                set.Bind(this).For(v => v.IsAtLeastOneBookmarkSelected).To(vm => vm.IsAtLeastOneBookmarkSelected);
                set.Bind(this).For(v => v.NumberOfBookmarkFolders).To(vm => vm.NumberOfBookmarkFolders);
            }

            // The trash-all button is visible only while delete mode is on.
            set.Bind(_btnTrashAll).For(v => v.Visibility).To(vm => vm.IsDeleteMode).WithConversion(new BoolToVisibilityValueConverter(), null);

            set.Bind(_documentBookmarksPhoneList).For(v => v.ItemsSource).To(vm => vm.Items);
            set.Bind(_selectModePhoneButton).To(vm => vm.ToggleSelectMode);
            // The phone bottom bar shows in select mode, while the phone back button uses the
            // inverting converter and does the opposite; both converters receive true as their
            // parameter.
            set.Bind(_bottomPhoneLayout).For(v => v.Visibility).To(vm => vm.IsSelectMode).WithConversion(new BoolToVisibilityValueConverter(), true);
            set.Bind(_backPhoneButton).For(v => v.Visibility).To(vm => vm.IsSelectMode).WithConversion(new BoolToInvisibilityValueConverter(), true);
            set.Bind(_deletePhoneButton).To(vm => vm.RemoveBookmarks);

            set.Apply();
        }

        private bool IsPhone()
        {
            // Both a real phone and the phone simulator count as a phone.
            return _deviceInfo.HardwareType == DeviceHardware.DroidPhone || _deviceInfo.HardwareType == DeviceHardware.DroidPhoneSimulator;
        }

        private void OnBackButtonClicked(object sender, System.EventArgs e)
        {
            // Closes the view model, passing true.
            ViewModel.Close(true);
        }

        /// <summary>
        /// Detaches click handlers before base teardown, null-checking each button; the phone
        /// compile button shares the tablet compile handler.
        /// </summary>
        protected override void Destroy()
        {
            if (_bookmarkFolderButton != null)
                _bookmarkFolderButton.Click -= OnBookmarkFolderButtonClicked;

            if (_refineAndSendButton != null)
                _refineAndSendButton.Click -= OnRefineAndSendButtonClicked;

            if (_selectModeButton != null)
                _selectModeButton.Click -= OnSelectModeButtonClicked;

            if (_backPhoneButton != null)
                _backPhoneButton.Click -= OnBackButtonClicked;

            if (_compilePhoneButton != null)
                _compilePhoneButton.Click -= OnRefineAndSendButtonClicked;

            base.Destroy();
        }

        /// <summary>
        /// Does nothing when the list is null or empty. Otherwise it logs an analytics event with
        /// the selected folder and shows a loading popup under the pressed button. It then awaits a
        /// combined-PDF request built by the view model and, on success, opens a mail composer. As
        /// an async void handler, any exception not caught here surfaces on the UI thread.
        /// </summary>
        private async void OnRefineAndSendButtonClicked(object sender, System.EventArgs e)
        {
            if (ViewModel.Items != null && ViewModel.Items.Any())
            {
                ActivityTrackerHelper.TrackEvent(TrackingName.BookmarkFolderCategoryName, TrackingName.BookmarkFolderCategory.CompileNewPDF, ViewModel.SelectedFolder);
                LoadingPopupWindow loadingPopup = new LoadingPopupWindow(this, Localization.PDFBeingGenerated);
                loadingPopup.ShowAsDropDown(sender as Button);

                var pdfCombineService = Mvx.Resolve<IPDFCombineService>();
                try
                {
                    var response = await pdfCombineService.GetPDFCombineURLAsync(ViewModel.GetPdfCombineRequest());
                    // The popup is closed before the response is handled; each catch closes it
                    // too, because the await may throw before reaching this line.
                    loadingPopup.Close();

                    if (response.Success)
                    {
                        var emailBody = ViewModel.CreateMailDefaultBodyContent(response.File);
                        // The mailto URI has no recipient, so the composer opens with the address
                        // left for the user to enter.
                        var uri = new StringBuilder("mailto:");

                        // ActionSendto with a mailto URI limits matching apps to e-mail clients.
                        var email = new Intent(Intent.ActionSendto);
                        var uriText = Android.Net.Uri.Parse(uri.ToString());

                        email.SetData(uriText);

                        ICountryRules countryRules = Mvx.Resolve<ICountryRules>();
                        email.PutExtra(Intent.ExtraSubject, countryRules.DocumentCartEmailSubject);
                        // The view-model body is HTML, converted to styled text so the mail app
                        // receives formatting rather than raw tags.
                        email.PutExtra(Intent.ExtraText, Html.FromHtml(emailBody));
                        try
                        {
                            // ResolveActivity returns null when no app can handle the intent; the
                            // alert replaces a StartActivity call that would otherwise throw.
                            if (email.ResolveActivity(PackageManager) != null)
                            {
                                StartActivity(email);
                            }
                            else
                            {
                                ViewModel.ShowAlert(Localization.MailAlert, Localization.MailNotSet, FrameworkLocalization.OK);
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        // The service answered but reported failure, so only the combine error is
                        // shown.
                        ViewModel.ShowAlert(string.Empty, Localization.PdfCombineError, FrameworkLocalization.OK);
                    }
                }
                catch (PRITEVIK.Mobile.Exceptions.NetworkException networkException)
                {
                    loadingPopup.Close();
                    // Network failures and, below, any unexpected exception share the
                    // network-unreachable message; only a timeout gets its own text.
                    ViewModel.ShowAlert(string.Empty, FrameworkLocalization.ErrorNetworkUnreachable, FrameworkLocalization.OK);
                }
                catch (PRITEVIK.Mobile.Exceptions.RequestTimedOutException ex)
                {
                    loadingPopup.Close();
                    ViewModel.ShowAlert(string.Empty, FrameworkLocalization.ErrorRequestTimedOut, FrameworkLocalization.OK);
                }
                catch (System.Exception err)
                {
                    loadingPopup.Close();
                    ViewModel.ShowAlert(string.Empty, FrameworkLocalization.ErrorNetworkUnreachable, FrameworkLocalization.OK);
                }
            }
        }

        private void OnSelectModeButtonClicked(object sender, System.EventArgs e)
        {
            // Tablet select button; the phone select button is bound to the same command directly
            // in Bindings.
            ViewModel.ToggleSelectMode.Execute(null);
        }

        private void OnMoveToFolderButtonClicked(object sender, System.EventArgs e)
        {
            // With one folder or none this does nothing, matching the dimmed look set by
            // NumberOfBookmarkFolders. The popup starts on the current folder and does not fire
            // its select command on each selection change.
            if (ViewModel.NumberOfBookmarkFolders > 1)
            {
                var bookmarkFolderViewModel = new BookmarkFolderSelectionPopupWindowViewModel(Mvx.Resolve<IBookmarkFolderRepository>(), ViewModel.SelectedFolderId)
                {
                    TriggerSelectCommandAtSelectionChanged = false,
                    BookmarkFolderSelectionType = DocumentApp.Core.ViewModels.BookmarkFolderSelectionType.MoveToBookmarkFolder
                };

                BookmarkFolderSelectionPopupWindow bookmarkFolderPopup = new BookmarkFolderSelectionPopupWindow(this, bookmarkFolderViewModel, true, AlignMode.Right);
                var view = sender as View;
                // Fade padding is the gap from the button's bottom to its parent's bottom, e.g. a
                // 120 px parent with the button's bottom at 100 gives 20 px.
                bookmarkFolderPopup.TopPaddingFadePopup = (view.Parent as View).Height - view.Bottom;
                bookmarkFolderPopup.ShowAsDropDown(sender as View);
                bookmarkFolderPopup.SetOnDismissListener(this);

                // Highlights the move-to button through the binding; OnDismiss clears the flag
                // again.
                ViewModel.IsMoveToActive = true;
            }
        }

        private void OnBookmarkFolderButtonClicked(object sender, System.EventArgs e)
        {
            // Same popup in folder-selection mode: a selection fires the select command at once,
            // and the popup is centred rather than right-aligned.
            if (ViewModel.NumberOfBookmarkFolders > 1)
            {
                var bookmarkFolderViewModel = new BookmarkFolderSelectionPopupWindowViewModel(Mvx.Resolve<IBookmarkFolderRepository>(), ViewModel.SelectedFolderId)
                {
                    TriggerSelectCommandAtSelectionChanged = true,
                    BookmarkFolderSelectionType = DocumentApp.Core.ViewModels.BookmarkFolderSelectionType.SelectBookmarkFolder
                };

                BookmarkFolderSelectionPopupWindow bookmarkFolderPopup = new BookmarkFolderSelectionPopupWindow(this, bookmarkFolderViewModel, false, AlignMode.Center);
                var view = sender as View;
                // The vertical offset and the fade padding share one value, e.g. list Top 200 and
                // button Bottom 80 give 120 px.
                bookmarkFolderPopup.TopPaddingFadePopup = _documentBookmarksList.Top - view.Bottom;
                bookmarkFolderPopup.ShowAsDropDown(sender as View, 0, _documentBookmarksList.Top - view.Bottom);
                bookmarkFolderPopup.SetOnDismissListener(this);

                // Through the binding this turns the folder button's arrow up until OnDismiss
                // resets it.
                ViewModel.IsChangeFolderMode = true;
            }
        }
        #endregion

        #region ImageService

        protected override void OnPause()
        {
            base.OnPause();

            // While paused, FFImageLoading ends pending image tasks early; OnResume turns that
            // off, so the two calls must stay paired.
            FFImageLoading.ImageService.Instance.SetExitTasksEarly(true);
        }

        protected override void OnResume()
        {
            base.OnResume();

            FFImageLoading.ImageService.Instance.SetExitTasksEarly(false);
        }

        #endregion

        #region IOnDismissListener

        public void OnDismiss()
        {
            // One listener serves both folder popups, so both flags are cleared whichever popup
            // was open.
            ViewModel.IsChangeFolderMode = false;
            ViewModel.IsMoveToActive = false;
        }
        #endregion

        /// <summary>
        /// Write-only in effect: the getter always returns false and the value is never stored. The
        /// setter swaps the folder button's trailing arrow. It shares that drawable slot with
        /// NumberOfBookmarkFolders, so whichever setter runs last decides the icon.
        /// </summary>
        public bool IsChangeFolderMode
        {
            get
            {
                return false;
            }
            set
            {
                if (_bookmarkFolderButton != null)
                {
                    var drawableId = value ? Resource.Drawable.arrow_up : Resource.Drawable.arrow_down;
                    _bookmarkFolderButton.SetCompoundDrawablesWithIntrinsicBounds(null, null, Resources.GetDrawable(drawableId), null);
                }
            }
        }

        /// <summary>
        /// Same write-only pattern: the active state gets the "on" icon and the highlight text
        /// colour, and the inactive state gets the normal ones.
        /// </summary>
        public bool IsMoveToActive
        {
            get
            {
                return false;
            }
            set
            {
                if (_moveToFolderButton != null)
                {
                    if (value)
                    {
                        _moveToFolderButton.SetCompoundDrawablesWithIntrinsicBounds(Resources.GetDrawable(Resource.Drawable.move_to_folder_on), null, null, null);
                        _moveToFolderButton.SetTextColor(Colors.BookmarkOnText);
                    }
                    else
                    {
                        _moveToFolderButton.SetCompoundDrawablesWithIntrinsicBounds(Resources.GetDrawable(Resource.Drawable.move_to_folder), null, null, null);
                        _moveToFolderButton.SetTextColor(Colors.PageTitle);
                    }
                }
            }
        }

        public bool IsSelectMode
        {
            get
            {
                return false;
            }
            set
            {
                // The tablet block runs only when all three controls exist. Entering select mode
                // hides the delete menu and shows the select menu only if a bookmark is already
                // selected.
                if (_selectModeMenuLayout != null && _selectModeButton != null && _deleteMenuLayout != null)
                {
                    if (value)
                    {
                        _selectModeMenuLayout.Visibility = ViewModel.IsAtLeastOneBookmarkSelected ? ViewStates.Visible : ViewStates.Gone;
                        _selectModeButton.SetCompoundDrawablesWithIntrinsicBounds(Resources.GetDrawable(Resource.Drawable.select_on), null, null, null);
                        _selectModeButton.SetTextColor(Colors.BookmarkOnText);
                        _deleteMenuLayout.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        _selectModeMenuLayout.Visibility = ViewStates.Gone;
                        _selectModeButton.SetCompoundDrawablesWithIntrinsicBounds(Resources.GetDrawable(Resource.Drawable.select), null, null, null);
                        _selectModeButton.SetTextColor(Colors.PageTitle);
                        _deleteMenuLayout.Visibility = ViewStates.Visible;
                    }
                }

                // In select mode the phone list gets a 44 dp bottom margin, leaving room for the
                // bottom bar that the binding makes visible in that mode.
                if (_documentBookmarksPhoneList != null)
                {
                    (_documentBookmarksPhoneList.LayoutParameters as ViewGroup.MarginLayoutParams).BottomMargin = value ? 44.DpToPixel() : 0;
                }

                if (_selectModePhoneButton != null)
                {
                    // The phone button reads Done while selecting and Select otherwise.
                    _selectModePhoneButton.Text = value ? FrameworkLocalization.Done : Localization.Select;
                }
            }
        }

        /// <summary>
        /// Applies the same selected-and-select-mode test as IsSelectMode, so the select menu ends
        /// up consistent whichever setter fires last.
        /// </summary>
        public bool IsAtLeastOneBookmarkSelected
        {
            get
            {
                return false;
            }
            set
            {
                if (_selectModeMenuLayout != null)
                {
                    if (value && ViewModel.IsSelectMode)
                    {
                        _selectModeMenuLayout.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        _selectModeMenuLayout.Visibility = ViewStates.Gone;
                    }
                }

                if (_deletePhoneButton != null)
                {
                    // With nothing selected, the phone delete button is dimmed to 40 percent and
                    // disabled.
                    _deletePhoneButton.Alpha = value ? 1 : 0.4f;
                    _deletePhoneButton.Enabled = value;
                }
            }
        }

        public int NumberOfBookmarkFolders
        {
            get
            {
                return 0;
            }
            set
            {
                // Uses the same more-than-one test as the folder handlers: 1 folder gives a
                // half-transparent move button and no arrow, while 3 give full opacity and a down
                // arrow.
                bool showArrow = value > 1;

                if (_moveToFolderButton != null)
                {
                    _moveToFolderButton.Alpha = showArrow ? 1 : 0.5f;
                }

                if (_bookmarkFolderButton != null)
                {
                    var drawable = showArrow ? Resources.GetDrawable(Resource.Drawable.arrow_down) : null;
                    _bookmarkFolderButton.SetCompoundDrawablesWithIntrinsicBounds(null, null, drawable, null);
                }
            }
        }

        #region handler

        private void OnRemoveBookmarksClicked(object s, System.EventArgs e)
        {
            // Runs the same command the phone delete button is bound to.
            ViewModel.RemoveBookmarks.Execute(null);
        }

        private void OnTrashButtonClicked(object s, System.EventArgs e)
        {
            // Toggling is left to the view model; the resulting IsDeleteMode change restyles the
            // trash button through its binding.
            ViewModel.ToggleDeleteMode();
        }

        private void OnTrashAllButtonClicked(object s, System.EventArgs e)
        {
            // Deletion is left to the view model; this button is only visible in delete mode via
            // its binding.
            ViewModel.DeleteAll();
        }

        #endregion
    }
}
