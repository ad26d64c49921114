/*
 * Shows the launch screen and, on the first run, the progress of app preparation. Orientation is
 * fixed by device type: sensor portrait on phones and the phone simulator, sensor landscape
 * otherwise. Both the orientation and the no-title feature are requested before base.OnCreate and
 * SetContentView, since Android only accepts window features before content is set. A
 * country-specific splash image is shown, and only when the view model reports a first run are the
 * first-init panel's controls found and bound to its synchronization error, progress text,
 * progress value and version. The binding set is applied in every case and is simply empty on
 * later runs.
 */
using System;
using System.Linq.Expressions;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace DocumentApp.Droid.Views
{
    using Android.Views;
    using Android.Widget;
    using Android.App;
    using Android.Views.Animations;
    using MvvmCross.Binding.BindingContext;
    using MvvmCross.Binding.Droid.Views;
    using PRITEVIK.Mobile.Infrastructure;
    using PRITEVIK.Mobile.Infrastructure.Contracts;
    using PRITEVIK.Mobile.Inversion;
    using MvvmCross.Platform;
    using MvvmCross.Platform.Converters;
    using DocumentApp.Core.L10n.Resx;
    using DocumentApp.Droid.CountrySettings;
    using PRITEVIK.Mobile.Droid.Converters;
    using DocumentApp.Core.CountrySettings;
    using DocumentApp.Core.ViewModels;

    /// <summary>
    /// The ViewModel property narrows the base view model with "as", so it is null if a different
    /// view model type is bound.
    /// </summary>
    [Activity]
    public class SplashDelayView : ThemedBaseView
    {
        private ViewGroup _firstInitPanel;
        private ImageView _firstInitIcon;
        private TextView _firstInitLabel;
        private TextView _errorLabel;
        private TextView _firstInitProgress;
        private ProgressBar _initialProgressBar;
        private TextView _countryVersionLabel;

        public SplashDelayView()
        {
        }
        public SplashDelayView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public new SplashDelayViewModel ViewModel
        {
            get { return base.ViewModel as SplashDelayViewModel; }
        }

        /// <summary>
        /// Computed once in OnCreate. It chooses the orientation and whether the first-run label
        /// gets the waiting text.
        /// </summary>
        bool _isPhone;
        protected override void OnCreate(Bundle bundle)
        {
            _isPhone = IsPhone();
            if (_isPhone == true)
            {
                this.RequestedOrientation = ScreenOrientation.SensorPortrait;
            }
            else
            {
                this.RequestedOrientation = ScreenOrientation.SensorLandscape;
            }

            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SplashDelayView);
            
            ImageView imgSplash = FindViewById<ImageView>(Resource.Id.splashImageView);
            if (imgSplash != null)
            {
                var countrySettings = IoC.Resolve<ICountrySettings>();
                // The landscape splash resource is used on phones as well as tablets.
                imgSplash.SetImageResource(countrySettings.SplashScreenFileLandscape);
            }
            var bindings = this.CreateBindingSet<SplashDelayView, SplashDelayViewModel>();


            /*
             * first time install
             */

            this.OverridePendingTransition(global::Android.Resource.Animation.FadeIn, global::Android.Resource.Animation.FadeOut);
            // On later runs none of these controls are looked up, so the fields stay null and the
            // panel keeps the visibility set in the layout.
            if (ViewModel.IsFirstRun)
            {
                _firstInitPanel = this.FindControl<ViewGroup>(Resource.Id.first_init_panel);
                _firstInitPanel.Visibility = ViewStates.Visible;

                _firstInitIcon = this.FindControl<ImageView>(Resource.Id.first_init_icon);
                _firstInitLabel = this.FindControl<TextView>(Resource.Id.first_init_label);
                _firstInitProgress = this.FindControl<TextView>(Resource.Id.first_init_progress);

                _errorLabel = this.FindControl<TextView>(Resource.Id.error_msg);


                _initialProgressBar = this.FindControl<ProgressBar>(Resource.Id.initialProgress);
                _firstInitProgress.Visibility = ViewStates.Visible;
                // The progress text uses blue for the group version and orange otherwise, matching
                // the progress bar tint below.
                _firstInitProgress.SetTextColor(this.IsGroupVersion ? global::PRITEVIK.Mobile.Droid.BaseAppearances<Fonts, Colors>.Colors.ProgressBarBlue : global::PRITEVIK.Mobile.Droid.BaseAppearances<Fonts, Colors>.Colors.ProgressBarOrange);
                if (_isPhone == true)
                {
                    // On tablets the label keeps whatever text the layout gives it.
                    _firstInitLabel.Text = Localization.WaitPreparingApp;
                }
                _firstInitLabel.SetTextColor(global::PRITEVIK.Mobile.Droid.BaseAppearances<Fonts, Colors>.Colors.PageTitle);

                _countryVersionLabel = this.FindControl<TextView>(Resource.Id.countryVersionLabel);
               
                // SrcIn tints the progress drawable with the chosen colour while keeping its
                // shape.
                _initialProgressBar.ProgressDrawable.SetColorFilter(this.IsGroupVersion ? global::PRITEVIK.Mobile.Droid.BaseAppearances<Fonts, Colors>.Colors.ProgressBarBlue : global::PRITEVIK.Mobile.Droid.BaseAppearances<Fonts, Colors>.Colors.ProgressBarOrange, PorterDuff.Mode.SrcIn);

                if (_firstInitIcon != null)
                {
                    // The icon spins with an endlessly repeating rotation for as long as the panel
                    // is shown.
                    var rotation = AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_indefinitely);
                    _firstInitIcon.StartAnimation(rotation);
                }

                // The error label's visibility follows IsFirstRun through the bool-to-visibility
                // converter, and its text follows SynchronizationErrorText. Whether an error is
                // actually shown therefore depends on that text.
                bindings.Bind(_errorLabel).For(v => v.Visibility).To(vm => vm.IsFirstRun).WithConversion(new BoolToVisibilityValueConverter(), null);
                bindings.Bind(_errorLabel).For(v => v.Text).To(vm => vm.SynchronizationErrorText);
                bindings.Bind(_firstInitProgress).For(v => v.Text).To(vm => vm.SynchronizationProgressText);
                bindings.Bind(_initialProgressBar).For(v => v.Progress).To(vm => vm.SynchronizationProgress);

                bindings.Bind(_countryVersionLabel).For(v => v.Text).To(vm => vm.Version);
            }

            bindings.Apply();
        }

        /// <summary>
        /// Both the phone and the phone simulator count as phone, which gives portrait and the
        /// waiting text. Everything else is treated as a tablet and gets landscape.
        /// </summary>
        private bool IsPhone()
        {
            var deviceInfo = IoC.Resolve<IDeviceInfo>();
            if (deviceInfo.HardwareType == DeviceHardware.DroidPhone || deviceInfo.HardwareType == DeviceHardware.DroidPhoneSimulator)
            {
                return true;
            }

            return false;
        }
    }
}
