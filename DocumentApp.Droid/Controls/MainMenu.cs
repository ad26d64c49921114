/*
 * Base class for menu bars inflated from a layout that a subclass supplies through LayoutId, with
 * a logo button that navigates home and a close button that closes the current view model. The
 * attribute-set constructor inflates the layout into this view, then calls ReadFromAttributes,
 * FindControls and Initialize in that order, so overrides of these hooks can rely on the layout
 * being present. Initialize captures the top activity, sets the country logo and wires the click
 * handlers, which Dispose removes. Home is the top-documents screen on non-phone devices when any
 * top documents exist, and the documents grid otherwise.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.ViewModels;
using PRITEVIK.Mobile.ViewModels.Parameters;
using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels;
using MvvmCross.Droid.FullFragging.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using ICountrySettings = DocumentApp.Droid.CountrySettings.ICountrySettings;

namespace DocumentApp.Droid.Controls
{


    public abstract class MainMenu : LinearLayout, PopupWindow.IOnDismissListener
    {
        protected MvxActivity _hostActivity;

        private ImageButton _closeButton;
        private ImageButton _logoButton;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IAppSettings _appSettings;
        /// <summary>
        /// True for exactly two app versions, the group and references builds.
        /// </summary>
        protected bool IsGroupVersion
        {
            get
            {
                return _appSettings.AppVersion == AppVersion.MediathekGroup || _appSettings.AppVersion == AppVersion.References;
            }
        }

        /// <summary>
        /// Chains to the attribute-set constructor with a null set, so this path also inflates the
        /// layout and runs the setup hooks.
        /// </summary>
        public MainMenu(Context context)
            : this(context, null)
        {
            _appSettings = IoC.Resolve<IAppSettings>();
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; it neither inflates the layout nor
        /// resolves _deviceInfo.
        /// </summary>
        public MainMenu(IntPtr jr, Android.Runtime.JniHandleOwnership ownership) : base(jr, ownership)
        {
            _appSettings = IoC.Resolve<IAppSettings>();
        }

        public MainMenu(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
        {
            _appSettings = IoC.Resolve<IAppSettings>();
        }

        public MainMenu(Context context, IAttributeSet attr) : base(context, attr)
        {
            _deviceInfo = Mvx.Resolve<IDeviceInfo>();
            _appSettings = IoC.Resolve<IAppSettings>();
            InflateLayoutAndAddView();
            ReadFromAttributes(attr);
            FindControls();
            Initialize();
        }

        protected abstract int LayoutId { get; }

        public virtual void OnDismiss()
        {
        }

        /// <summary>
        /// Skipping a null button lets a subclass layout leave out either button.
        /// </summary>
        protected void AddHandler(ImageButton button, EventHandler handler)
        {
            if (button == null)
            {
                return;
            }

            button.Click += handler;
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                if (_closeButton != null)
                {
                    _closeButton.Click -= OnClose;
                    _closeButton.SafeDispose();
                }

                if (_logoButton != null)
                {
                    _logoButton.Click -= OnLogo;
                    _logoButton.SafeDispose();
                }
            }

            base.Dispose(isDisposing);
        }

        protected virtual void FindControls()
        {
            _logoButton = FindViewById<ImageButton>(Resource.Id.logoButton);
            _closeButton = FindViewById<ImageButton>(Resource.Id.closeButton);
        }

        protected virtual void Initialize()
        {

            // Cast to MvxActivity, so the current top activity must be an MvvmCross activity;
            // SetBlurEffectBeyondPopup reads this field.
            _hostActivity = (MvxActivity)Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
            

            if (_logoButton != null)
            {
                // Country settings are resolved only when the layout actually contains a logo
                // button.
                ICountrySettings countrySettings = GetCountrySettings();
                _logoButton.SetImageResource(countrySettings.LogoFile);

                AddHandler(_logoButton, OnLogo);
            }

            AddHandler(_closeButton, OnClose);
        }

        /// <summary>
        /// If country settings cannot be resolved yet, the country is set through the helper and
        /// settings are resolved again. The German Mediathek always maps to Germany, and any other
        /// version uses the configured country.
        /// </summary>
        private ICountrySettings GetCountrySettings()
        {
            // A failed resolution is taken to mean no country has been set yet.
            try
            {
                return Mvx.Resolve<ICountrySettings>();
            }
            catch (Exception)
            {
                var helper = IoC.Resolve<ICountrySettingsHelper>();

                var country = Country.DE;

                if (_appSettings.AppVersion == AppVersion.MediathekGermany)
                {
                    country = Country.DE;
                }
                else
                {
                    country = _appSettings.Country;
                }

                helper.SetCountry(country);
                return Mvx.Resolve<ICountrySettings>();
            }
        }

        protected virtual void ReadFromAttributes(IAttributeSet attr)
        {
        }

        protected void SetBlurEffectBeyondPopup(bool addEffect)
        {
            if (_hostActivity != null)
            {
                var lp = _hostActivity.Window.Attributes;
                // Changes the whole host window's alpha: 0.5 when adding the effect, and 1.0 to
                // restore it.
                lp.Alpha = addEffect ? 0.5f : 1.0f;
                _hostActivity.Window.Attributes = lp;
            }
        }

        private void InflateLayoutAndAddView()
        {
            // Using this view as the root attaches the layout's children directly to this
            // LinearLayout.
            LayoutInflater.FromContext(Context).Inflate(LayoutId, this);
        }

        /// <summary>
        /// Requires the context to be a BaseView that is also an MvxActivity whose view model
        /// derives from BaseViewModel; otherwise the casts throw.
        /// </summary>
        protected void OnClose(object sender, EventArgs e)
        {
            ((BaseViewModel)((MvxActivity)(Context as BaseView)).ViewModel).Close(true);
        }

        private async void OnLogo(object sender, EventArgs e)
        {
            MvxActivity host = (MvxActivity)Context;

            var provider = Mvx.Resolve<IDocumentsProvider>();

            // The top-documents lookup runs on every logo tap, before any navigation decision.
            var topDocuments = await provider.GetTopDocuments();

            // A null or empty list, or a phone, leads to the documents grid instead.
            if (topDocuments != null
                && topDocuments.Count > 0
                && !_deviceInfo.HardwareType.IsPhone())
            {
                // Tapping the logo while top documents are already shown does nothing.
                if (host.ViewModel.GetType() != typeof(TopDocumentsViewModel))
                {
                    ViewModelManager.Show<TopDocumentsViewModel>(new NavigationParams
                    {
                        Stack = false,
                        ClearStack = true,
                    });
                }
            }
            else
            {
                var manager = ((ActivityManager)host.GetSystemService(Context.ActivityService));
                // Asks for at most one running task, the current one, so only its root activity is
                // examined.
                var task = manager.GetRunningTasks(1);

                var rootActivityIsDocumentGrid = false;

                if (task[0].NumActivities >= 1)
                {
                    var baseActivity = task[0].BaseActivity;
                    if (baseActivity != null)
                    {
                        // For example, a root activity named ".DocumentsListView" sets the flag,
                        // so showing the grid clears the stack instead of only replacing its last
                        // item.
                        rootActivityIsDocumentGrid = baseActivity.ShortClassName.Contains("DocumentsListView");
                    }
                }

                if (host.ViewModel.GetType() != typeof(DocumentsGridViewModel))
                {
                    ViewModelManager.Show<DocumentsGridViewModel>(new NavigationParams
                    {
                        Stack = false,
                        ClearStack = rootActivityIsDocumentGrid,
                        ReplaceLastItemOfStack = true,
                    });
                }
            }
        }
    }
}
