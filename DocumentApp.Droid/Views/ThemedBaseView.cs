/*
 * Base activity that resolves the app settings from the IoC container in either constructor and,
 * before the base OnCreate runs, applies a theme chosen by the app version. Group editions get
 * DokuAppDefaultTheme and every other edition gets DokuAppDefaultTheme_DE. It also hands
 * subclasses the shared font and colour sets.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Adapters;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Controls.ListViews.Adapters;

using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Inversion;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.Enums;

namespace DocumentApp.Droid.Views
{
    public class ThemedBaseView : BaseView
    {
        private readonly IAppSettings _appSettings;

        public ThemedBaseView(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
            // Both constructors resolve the settings, so IsGroupVersion works whichever path
            // created the activity.
            _appSettings = IoC.Resolve<IAppSettings>();
        }

        protected ThemedBaseView()
        {
            _appSettings = IoC.Resolve<IAppSettings>();
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Android applies a theme only to views created after it is set, so it must come
            // before base.OnCreate and any layout inflation.
            SetTheme(IsGroupVersion ? Resource.Style.DokuAppDefaultTheme : Resource.Style.DokuAppDefaultTheme_DE);
            base.OnCreate(bundle);
        }

        protected bool IsGroupVersion
        {
            // References counts as a group edition, so only the remaining editions get the _DE theme.
            get { return _appSettings.AppVersion == AppVersion.MediathekGroup || _appSettings.AppVersion == AppVersion.References; }
        }

        /// <summary>
        /// The app's fonts and colours, as the activities name them (Fonts.Regular18,
        /// Colors.PageTitle): the one shared set of BaseAppearances&lt;Fonts, Colors&gt;.
        /// </summary>
        protected static Fonts Fonts => BaseAppearances<Fonts, Colors>.Fonts;

        /// <summary>
        /// The colour counterpart of Fonts, read from the same shared BaseAppearances instance.
        /// </summary>
        protected static Colors Colors => BaseAppearances<Fonts, Colors>.Colors;
    }
}
