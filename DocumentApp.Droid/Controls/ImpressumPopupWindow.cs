/*
 * Shows a legal-information popup over a full-screen fade layer, bound to a documents grid view
 * model. CreatePopupWindow inflates the layout, builds the popup and the fade layer, and attaches
 * a binding context. It then looks up and styles the views in Initialize, and only after that
 * creates the bindings, because the bindings target the view fields that Initialize fills.
 * ShowAtLocation and Dismiss move both windows together. The close and change-country buttons
 * dismiss the popup, the second also running the bound country-selection command, and a long press
 * on the version text starts a synchronization.
 */
using System;
using System.Windows.Input;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Converters;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using PRITEVIK.Mobile.Extensions;
using DocumentApp.Core;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.ValueConverters;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using ICountrySettings = DocumentApp.Droid.CountrySettings.ICountrySettings;

namespace DocumentApp.Droid.Controls
{
    public class ImpressumPopupWindow : PopupWindow, IMvxBindingContextOwner, IMvxLayoutInflaterHolder
    {
        private const float POPUP_WINDOW_WIDTH_DP = 650;
        private Button _btnClose;
        private TextView _leftTextView;
        private TextView _rightTextView;
        private TextView _title;
        private TextView _versionAndSync;
        private Button _btnChangeCountry;
        /// <summary>
        /// Filled by the binding in CreateBindings; it stays null until then or when the view model
        /// supplies none, which _changeCountry_Click checks before running it.
        /// </summary>
        public ICommand ShowCountrySelectionCommand { get; set; }

        public ImpressumPopupWindow(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        private ImpressumPopupWindow(View view, int width, int height)
            : base(view, width, height)
        {
        }

        /// <summary>
        /// Static, so it is shared by every instance, and each CreatePopupWindow call replaces it
        /// with a new fade layer anchored to that call's parent.
        /// </summary>
        private static FadePopupWindow _fadePopup;



        /// <summary>
        /// dropDownParent supplies the inflater's context and anchors the fade layer;
        /// onDismissListener is passed to the fade layer and registered on this popup in
        /// Initialize.
        /// </summary>
        public static ImpressumPopupWindow CreatePopupWindow(View dropDownParent,
                    PopupWindow.IOnDismissListener onDismissListener, Context ctx, DocumentsGridViewModel viewModel)
        {
            var contentView = ((LayoutInflater)dropDownParent.Context.GetSystemService(
                                Context.LayoutInflaterService)).Inflate(Resource.Layout.impressum, null, false);
            // Inflating with a null root leaves the XML root's layout params unapplied, so the
            // size comes only from here: the fixed width converted with DpToPixel, and a height
            // that wraps the content.
            var popup = new ImpressumPopupWindow(contentView, POPUP_WINDOW_WIDTH_DP.DpToPixel(), LinearLayout.LayoutParams.WrapContent);
            _fadePopup = FadePopupWindow.CreatePopupWindow(dropDownParent, onDismissListener);


            popup.CreateBindingContext();
            // Ties the binding context to ctx and this popup, with viewModel as the data context
            // that CreateBindings resolves its paths against.
            popup.BindingContext = new MvxAndroidBindingContext(ctx, popup, viewModel);
            popup.Initialize(contentView, dropDownParent, onDismissListener);
            popup.CreateBindings();
            return popup;
        }


        /// <summary>
        /// Required by IMvxLayoutInflaterHolder; it is built from the content view's context, so it
        /// needs ContentView to be set.
        /// </summary>
        public LayoutInflater LayoutInflater => Android.Views.LayoutInflater.From(ContentView.Context);

        private void CreateBindings()
        {
            var set = this.CreateBindingSet<ImpressumPopupWindow, DocumentsGridViewModel>();

            set.Bind(_versionAndSync)
                .To(vm => vm.ImpressumTextViewModel.Version);
            // Binds the view model's command onto this popup's own property, so the change-country
            // click can run it without holding the view model.
            set.Bind(this)
                .For(v => v.ShowCountrySelectionCommand)
                .To(vm => vm.ShowCountrySelectionCommand);
            // Binds TextFormatted rather than Text, so the styled text produced by the converter
            // keeps its formatting.
            set.Bind(_leftTextView).For(p => p.TextFormatted)
                .To(vm => vm.ImpressumTextViewModel.LegalText1)
                .WithConversion(new LegalTextValueConverter());
            set.Bind(_rightTextView).For(p => p.TextFormatted)
                .To(vm => vm.ImpressumTextViewModel.LegalText2)
                .WithConversion(new LegalTextValueConverter());
            set.Bind(_btnChangeCountry).For(p => p.Visibility)
                .To(vm => vm.CountryChangeEnabled)
                .WithConversion(new BoolToVisibilityValueConverter());

            set.Apply();
        }

        public override void ShowAtLocation(View parent, GravityFlags gravity, int x, int y)
        {
            // The fade layer is shown first at the origin with no gravity, so it sits beneath the
            // popup.
            _fadePopup.ShowAtLocation(parent, GravityFlags.NoGravity, 0, 0);
            // Posting to the fade view's queue delays the real show until the fade window has been
            // attached, keeping the popup above it.
            _fadePopup.ContentView.Post(() => base.ShowAtLocation(parent, gravity, x, y));
        }

        public IMvxBindingContext BindingContext { get; set; }

        /// <summary>
        /// Passes straight through to BindingContext, so it throws until CreatePopupWindow has
        /// assigned one.
        /// </summary>
        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }



        private void Initialize(View contentView, View dropDownParent,
                                PopupWindow.IOnDismissListener onDismissListener)
        {
            Focusable = true;
            SetOnDismissListener(onDismissListener);
            // A background drawable, together with Focusable and OutsideTouchable, lets a touch
            // outside the window dismiss the popup.
            SetBackgroundDrawable(new BitmapDrawable());
            OutsideTouchable = true;

            _title = contentView.FindViewById<TextView>(Resource.Id.impressumTitle);
            _title.SetFont(BaseAppearances<Fonts, Colors>.Fonts.ImpressumTitle.Value);
            _title.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.ImpressumText);
            _title.Text = Localization.LegalTitle;

            var logoFile = contentView.FindViewById<ImageView>(Resource.Id.impressumLogo);
            ICountrySettings countrySettings = Mvx.Resolve<ICountrySettings>();
            logoFile.SetImageResource(countrySettings.ImpressLogoFile);

            _btnClose = contentView.FindViewById<Button>(Resource.Id.btnClose);
            _btnClose.Text = Localization.Close;
            _btnClose.Click += Close;

            _leftTextView = contentView.FindViewById<TextView>(Resource.Id.leftText);
            _leftTextView.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.ImpressumText);
            _leftTextView.SetFont(BaseAppearances<Fonts, Colors>.Fonts.ImpressumText.Value);

            _rightTextView = contentView.FindViewById<TextView>(Resource.Id.rightText);
            _rightTextView.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.ImpressumText);
            _rightTextView.SetFont(BaseAppearances<Fonts, Colors>.Fonts.ImpressumText.Value);

            _versionAndSync = contentView.FindViewById<TextView>(Resource.Id.syncDate);
            _versionAndSync.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.ImpressumText);
            _versionAndSync.SetFont(BaseAppearances<Fonts, Colors>.Fonts.ImpressumText.Value);
            _versionAndSync.LongClickable = true;
            // Synchronization is reachable only through a long press on the version text.
            _versionAndSync.LongClick += SynchronizationCheckAsync;

            _btnChangeCountry = contentView.FindViewById<Button>(Resource.Id.changeCountry);
            _btnChangeCountry.Text = Localization.ChangeCountry;
            _btnChangeCountry.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.ImpressumText);
            _btnChangeCountry.SetFont(BaseAppearances<Fonts, Colors>.Fonts.ImpressumText.Value);
            _btnChangeCountry.SetBackgroundColor(Color.White);
            _btnChangeCountry.Click += _changeCountry_Click;
        }

        private void Close(object sender, EventArgs e)
        {
            Dismiss();
        }

        private void _changeCountry_Click(object sender, EventArgs e)
        {
            // The popup closes before the command runs, so whatever the command shows is not
            // covered by this window or its fade layer.
            Close(this, EventArgs.Empty);

            if (ShowCountrySelectionCommand != null)
            {
                ShowCountrySelectionCommand.Execute(null);
                // Cached images are dropped from memory only when a command was actually run.
                FFImageLoading.ImageService.Instance.InvalidateMemoryCache();
            }
        }

        public override void Dismiss()
        {
            _fadePopup.Dismiss();
            base.Dismiss();
        }

        /// <summary>
        /// Synchronizes the check asynchronous.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs" /> instance containing the event data.</param>
        private async void SynchronizationCheckAsync(object sender, EventArgs eventArgs)
        {
            // An exception from an async void method would escape to the UI thread unhandled, so
            // every failure, including a failed service lookup, is caught here and reported with a
            // toast and a log entry.
            try
            {
                var synchroni = Mvx.Resolve<ISynchronizationService>();

                Toast.MakeText(Android.App.Application.Context, "Synchronization started.", ToastLength.Short).Show();
                await synchroni.PerformSynchronizationAsync();
            }
            catch (Exception ex)
            {
                Toast.MakeText(Android.App.Application.Context, "Couldn't synchronize", ToastLength.Short).Show();
                this.Error("Couldn't synchronize and the error went up in AppStart... This is really bad.", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each handler is removed before its view is disposed, so no event can reach this
                // popup afterwards.
                _title.SafeDispose();

                _btnClose.Click -= Close;
                _btnClose.SafeDispose();
                _btnChangeCountry.Click -= _changeCountry_Click;
                _btnChangeCountry.SafeDispose();
                _leftTextView.SafeDispose();
                _rightTextView.SafeDispose();
                _versionAndSync.LongClick -= SynchronizationCheckAsync;
                _versionAndSync.SafeDispose();
            }
            base.Dispose(disposing);
        }
    }
}
