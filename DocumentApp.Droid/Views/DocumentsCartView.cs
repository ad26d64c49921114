/*
 * Shows the document cart: a list of document items, recipient and body text fields, and buttons
 * to toggle delete mode, delete everything, change the selection and send. Controls are found and
 * styled first, then bound to DocumentsCartViewModel, which drives delete mode, the list and the
 * mail fields. Sending validates the recipient addresses, then builds a mailto URI and an
 * ACTION_SENDTO intent with the country rules' subject and an HTML body. It starts a mail app if
 * one can handle the intent and shows an alert otherwise. A one-shot global layout listener gives
 * the send and change-selection buttons equal widths.
 */
using System;
using System.Threading.Tasks;
using System.Text;

using Android.App;
using Android.Net;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Content;
using Android.Text;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;

using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.L10n.Resx;

using DocumentApp.Core.Contracts;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Extensions;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Enums;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Services.Contracts;

using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Core.ViewModels;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Converters;
using PRITEVIK.Mobile.Droid.Extensions;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// Held in landscape, following the sensor, on every device.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class DocumentsCartView : ThemedBaseView, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private TextView _cartTitle;
        private ImageButton _btnTrash;
        private Button _btnDeleteAll;
        private MvxListView _cartList;
        private Button _btnChangeSelection;
        private Button _btnSend;
        private EditText _toAddresses;
        private EditText _bodyContent;
        private LinearLayout _horizontalLayoutContent;

        public DocumentsCartView()
        {
        }

        public DocumentsCartView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public new DocumentsCartViewModel ViewModel
        {
            // Hides the base property with the typed view model; null if the base holds another
            // type.
            get { return base.ViewModel as DocumentsCartViewModel; }
        }

        /// <summary>
        /// The controls are looked up before the bindings, which push the view model's values
        /// (delete mode, the cart items, the addresses and the mail text) into them.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.DocumentsCartView);

            FindControls();
            AddBindings();
        }

        private void FindControls()
        {
            _cartTitle = FindControl<TextView>(Resource.Id.cart_title);
            _cartTitle.Text = Localization.DocumentCartHeader;
            _cartTitle.SetFont(Fonts.CartHeader.Value, TypefaceStyle.Normal);
            _cartTitle.SetTextColor(Colors.PageTitle);

            _btnTrash = FindControl<ImageButton>(Resource.Id.btn_trash);
            _btnTrash.Click += OnTrashButtonClicked;

            _btnDeleteAll = FindControl<Button>(Resource.Id.btn_delete_all);
            _btnDeleteAll.Text = Localization.Delete;
            _btnDeleteAll.SetFont(Fonts.CartSendLabel.Value, TypefaceStyle.Normal);
            _btnDeleteAll.Click += OnDeleteAllButtonClicked;

            // The select command takes the position of the tapped document, since Items and
            // Documents keep one order.
            _cartList = FindControl<MvxListView>(Resource.Id.cart_list);
            // IndexOf gives -1 for an item not found in Items, and that value is passed to the
            // command as is.
            _cartList.ItemClick = new MvxCommand<DocumentItemViewModel>(item => ViewModel.SelectDocumentCommand.Execute(ViewModel.Items.IndexOf(item)));

            _toAddresses = FindControl<EditText>(Resource.Id.to_addresses);
            _toAddresses.Hint = Localization.DocumentCartToRecipients;
            _toAddresses.SetFont(Fonts.CartAddresses.Value, TypefaceStyle.Normal);

            _bodyContent = FindControl<EditText>(Resource.Id.body_content);
            _bodyContent.SetFont(Fonts.CartEmailBody.Value, TypefaceStyle.Normal);

            _btnChangeSelection = FindControl<Button>(Resource.Id.btn_change_selection);
            _btnChangeSelection.Text = Localization.DocumentCartChangeSelection;
            _btnChangeSelection.SetFont(Fonts.CartSendLabel.Value, TypefaceStyle.Normal);
            _btnChangeSelection.Click += OnChangeSelectionButtonClicked;

            _btnSend = FindControl<Button>(Resource.Id.btn_send);
            _btnSend.Text = Localization.DocumentCartSend;
            _btnSend.SetFont(Fonts.CartSendLabel.Value, TypefaceStyle.Normal);
            _btnSend.Click += OnSendButtonClicked;

            // OnGlobalLayout gives both buttons the same width once they are laid out.
            _horizontalLayoutContent = FindControl<LinearLayout>(Resource.Id.horizontal_content);
            _horizontalLayoutContent.ViewTreeObserver.AddOnGlobalLayoutListener(this);
        }

        private void AddBindings()
        {
            var set = this.CreateBindingSet<DocumentsCartView, DocumentsCartViewModel>();
            // The view itself is a binding target: whenever the view model's IsDeleteMode changes,
            // the setter below restyles the trash button.
            set.Bind(this).For(v => v.IsDeleteMode).To(vm => vm.IsDeleteMode);
            set.Bind(_btnDeleteAll).For(v => v.Visibility).To(vm => vm.IsDeleteMode).WithConversion(new BoolToVisibilityValueConverter(), null);
            set.Bind(_cartList).For(v => v.ItemsSource).To(vm => vm.Items);
            set.Bind(_toAddresses).For(v => v.Text).To(vm => vm.EmailAddresses);
            set.Bind(_bodyContent).For(v => v.Text).To(vm => vm.EmailBody);
            set.Apply();
        }

        /// <summary>
        /// The getter reads the view model; the setter stores nothing and only restyles _btnTrash.
        /// The group version swaps the two looks. With IsGroupVersion false, delete mode on gives
        /// the grey icon on grey and off gives the normal icon on orange. With IsGroupVersion true
        /// it is the reverse.
        /// </summary>
        public bool IsDeleteMode
        {
            get { return ViewModel.IsDeleteMode; }
            set
            {
                _btnTrash.SetImageResource(
                    value
                    ? 
                    IsGroupVersion ? Resource.Drawable.trash 
                                   : Resource.Drawable.trash_grey
                    : 
                    IsGroupVersion ? Resource.Drawable.trash_grey 
                                   : Resource.Drawable.trash);

                _btnTrash.SetBackgroundColor(value
                                             ? IsGroupVersion ? Colors.Orange : Colors.Grey
                                             : IsGroupVersion ? Colors.Grey : Colors.Orange);
            }
        }
        /// <summary>
        /// Runs once, because the listener removes itself first so later layout passes don't call
        /// it again. The narrower button takes the wider one's width: send at 240px and change
        /// selection at 180px gives change selection 240px. Equal widths leave both unchanged.
        /// </summary>
        public void OnGlobalLayout()
        {
           _horizontalLayoutContent.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);

            if (_btnSend.Width == _btnChangeSelection.Width)
                return;
            
            if (_btnSend.Width > _btnChangeSelection.Width)
                _btnChangeSelection.LayoutParameters.Width = _btnSend.Width;
            else
                _btnSend.LayoutParameters.Width = _btnChangeSelection.Width;
        }

        /// <summary>
        /// Clears the cart in the view model, then empties the list. ConfigureAwait(false) lets the
        /// continuation resume off the UI thread, so the widget and collection changes go back
        /// through RunOnUiThread. The list's ItemsSource is detached before Items and Documents are
        /// cleared.
        /// </summary>
        async Task OnDeleteAllButton(object sender, EventArgs e)
        {
            await ViewModel.ClearDocumentCart().ConfigureAwait(false);
            RunOnUiThread(() => 
            {
                _cartList.ItemsSource = null;
                ViewModel.Items.Clear();
                ViewModel.Documents.Clear();
           });
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Lets FFImageLoading cut pending image work short while the screen is paused;
            // OnResume switches this back off.
            FFImageLoading.ImageService.Instance.SetExitTasksEarly(true);
        }

        protected override void OnResume()
        {
            base.OnResume();
            FFImageLoading.ImageService.Instance.SetExitTasksEarly(false);
        }

        /// <summary>
        /// Detaches the trash and change-selection click handlers before the base teardown; the
        /// null checks cover a view destroyed before FindControls ran.
        /// </summary>
        protected override void Destroy()
        {
            if (_btnTrash != null)
            {
                _btnTrash.Click -= OnTrashButtonClicked;
            }
            if (_btnChangeSelection != null)
            {
                _btnChangeSelection.Click -= OnChangeSelectionButtonClicked;
            }

            base.Destroy();
        }

        void OnTrashButtonClicked(object sender, EventArgs e)
        {
            ViewModel.ToggleDeleteMode();
        }

        void OnChangeSelectionButtonClicked(object sender, EventArgs e)
        {
            ViewModel.ChangeSelectionCommand.Execute(null);
        }

        void OnSendButtonClicked(object sender, EventArgs e)
        {
            // Any invalid address stops the send; CheckValidEmails has already shown the alert.
            if (!CheckValidEmails())
            {
                return;
            }

            var body = ViewModel.CreateMailDefaultBodyContent(_bodyContent.Text);
         
            var uriBuilder = new StringBuilder("mailto:");

            string[] receipients = _toAddresses.Text.SplitEmails();
            if (receipients != null && receipients.Length > 0)
            {
                foreach (var receipient in receipients)
                {
                    uriBuilder.AppendFormat("{0},", receipient);
                }
            }

            // ACTION_SENDTO with a mailto URI targets mail apps. The subject comes from the
            // resolved ICountryRules and the body is parsed as HTML.
            var email = new Intent(Intent.ActionSendto);
            var uri = Android.Net.Uri.Parse(uriBuilder.ToString());
            email.SetData(uri);
            var generalRules = Mvx.Resolve<ICountryRules>();
            email.PutExtra(Intent.ExtraSubject, generalRules.DocumentCartEmailSubject);
            email.PutExtra(Intent.ExtraText   , Android.Text.Html.FromHtml(body));

            try
            {
                // ResolveActivity returns null when no installed app handles the intent, and then
                // an alert is shown instead. MailSent is reported as soon as the mail app is
                // started, not when a mail actually goes out.
                if (email.ResolveActivity(PackageManager) != null)
                {
                    StartActivity(email);
                    ViewModel.MailSent();
                }
                else
                {
                    ViewModel.ShowAlert(Localization.MailAlert, Localization.MailNotSet, FrameworkLocalization.OK);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Collects each address that fails IsValidEmail, one per line, and shows them all in a
        /// single alert; returns true when none fail.
        /// </summary>
        private bool CheckValidEmails()
        {
            var receipients = _toAddresses.Text.SplitEmails();
            var errorMessage = string.Empty;
            foreach (var receipient in receipients)
            {
                if (!receipient.IsValidEmail())
                {
                    errorMessage += receipient + Environment.NewLine;
                }
            }
            if (errorMessage.IsNotEmpty())
            {
                var error = string.Format(Localization.DocumentCartEmailError, errorMessage);
                ViewModel.ShowAlert("", error, FrameworkLocalization.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// async void event handler that only awaits the delete-all task.
        /// </summary>
        private async void OnDeleteAllButtonClicked(object s, EventArgs e)
        {
            await this.OnDeleteAllButton(s, e).ConfigureAwait(false);
        }
    }
}
