/*
 * Shows a portrait-only Android screen with two blocks of legal text and a version line from an
 * ImpressumTextViewModel. OnCreate inflates the layout, then Initialize looks up the controls,
 * sets localized labels and fonts and hooks the back button, and only then AddBindings connects
 * those controls to the view model. The back button closes the view model, and Dispose unhooks
 * that click handler.
 */
using System;

using Android.App;
using Android.Widget;
using Android.OS;
using DocumentApp.Core.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Runtime;
using DocumentApp.Droid.ValueConverters;
using DocumentApp.Core.L10n.Resx;
using PRITEVIK.Mobile.Droid.Extensions;
using MvvmCross.Binding.BindingContext;

namespace DocumentApp.Droid.Views
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ImpressumView : ThemedBaseView
    {
        private Button _backPhoneButton;
        private TextView _titlePhoneLabel;
        private TextView _topTextView;
        private TextView _bottomTextView;
        private TextView _versionAndSyncTextView;

        public ImpressumView()
        {
        }

        /// <summary>
        /// Lets the Xamarin runtime create a managed wrapper around an existing Java object.
        /// </summary>
        public ImpressumView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The as-cast yields null if the base view model is another type, so OnBackButtonClicked
        /// would then throw.
        /// </summary>
        public new ImpressumTextViewModel ViewModel => base.ViewModel as ImpressumTextViewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ImpressumView);

            // Must run before AddBindings, because the bindings target the fields assigned here
            // and would get null controls otherwise.
            Initialize();
            AddBindings();
        }

        private void Initialize()
        {
            _backPhoneButton = FindControl<Button>(Resource.Id.backPhoneButton);
            _backPhoneButton.Text = Localization.Back;
            _backPhoneButton.SetFont(Fonts.Regular18.Value, Android.Graphics.TypefaceStyle.Normal);
            _backPhoneButton.Click += OnBackButtonClicked;

            _titlePhoneLabel = FindControl<TextView>(Resource.Id.titlePhoneLabel);
            _titlePhoneLabel.Text = Localization.Information;
            _titlePhoneLabel.SetFont(Fonts.Regular18.Value, Android.Graphics.TypefaceStyle.Normal);

            _topTextView = FindControl<TextView>(Resource.Id.topTextView);
            _topTextView.SetFont(Fonts.Regular16.Value, Android.Graphics.TypefaceStyle.Normal);
            
            _bottomTextView = FindControl<TextView>(Resource.Id.bottomTextView);
            _bottomTextView.SetFont(Fonts.Regular16.Value, Android.Graphics.TypefaceStyle.Normal);

            _versionAndSyncTextView = FindControl<TextView>(Resource.Id.versionAndSyncTextView);
            _versionAndSyncTextView.SetFont(Fonts.Regular14.Value, Android.Graphics.TypefaceStyle.Normal);
        }

        private void OnBackButtonClicked(object sender, EventArgs e)
        {
            ViewModel.Close(true);
        }

        private void AddBindings()
        {
            var bindings = this.CreateBindingSet<ImpressumView, ImpressumTextViewModel>();
            // The legal texts bind to TextFormatted through LegalTextValueConverter, while Version
            // at the next lines goes to plain Text unconverted.
            bindings.Bind(_topTextView).For(v => v.TextFormatted).To(vm => vm.LegalText1).WithConversion(new LegalTextValueConverter(), null);
            bindings.Bind(_bottomTextView).For(v => v.TextFormatted).To(vm => vm.LegalText2).WithConversion(new LegalTextValueConverter(), null);
            bindings.Bind(_versionAndSyncTextView).For(v => v.Text).To(vm => vm.Version);
            // None of the bindings in the set take effect until Apply is called.
            bindings.Apply();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // The field is null when Dispose runs without OnCreate having run, for example on
                // a JNI-created wrapper.
                if(_backPhoneButton != null)
                    _backPhoneButton.Click -= OnBackButtonClicked;
            }
        }
    }
}
