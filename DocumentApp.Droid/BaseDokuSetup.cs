/*
 * Configures the Android MvvmCross startup for the document app by overriding hooks of BaseSetup.
 * It supplies the core App and a DokuAppPresenter, adds an HTTP client registration to the IoC
 * container, and extends the layout namespace abbreviations and the assemblies scanned for views
 * and value converters. As its last step it registers a file downloader and starts the activity
 * tracker, resolving IAppSettings and IActivityTracker, which must already be registered by then.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Droid.Core;
using DocumentApp.Core.Converters;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using DocumentApp.Core.Services;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Plugins;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Droid.Converters;
using PRITEVIK.Mobile.Droid.Infrastructure;

namespace DocumentApp.Droid
{
    /// <summary>
    /// File: BaseDokuSetup.cs
    /// Purpose: base setup for the application classes as application, presenter etc.
    /// </summary>
    public abstract class BaseDokuSetup : BaseSetup
    {
		public BaseDokuSetup(Context applicationContext) : base(applicationContext)
        {
            // Sets the base setup's UseL10n flag for every setup derived from this class.
            UseL10n = true;
        }
        #region protected

        #region override

        protected override IMvxApplication CreateApp()
        {
            return new DocumentApp.Core.App();
        }

        protected override void ExtraInitializeIoC()
        {
            base.ExtraInitializeIoC();
            // Runs after the base registrations and registers DokuappExternalHttpClient lazily
            // under both IDokuappExternalHttpClient and IExternalHttpClient, so a request for
            // either interface is served by this class.
            MultipleInterfacesLazyRegister<IDokuappExternalHttpClient, IExternalHttpClient, DokuappExternalHttpClient>();
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new DokuAppPresenter();
        }

        protected override System.Collections.Generic.IDictionary<string, string> ViewNamespaceAbbreviations
        {
            get
            {
                // Starts from the base dictionary, so an entry set below replaces any base entry
                // with the same key and the others are kept.
                var value = base.ViewNamespaceAbbreviations;
                value["Mvx"] = "MvvmCross.Binding.Droid.Views";

                // we prefere application developet ctontrols
                value["bc"] = "documentapp.droid.controls";
                value["lv"] = "documentapp.droid.controls.listviews";
                value["lvc"] = "documentapp.droid.controls.listviews.cells";
                // The controls namespaces are mapped in both lowercase and mixed-case spelling,
                // each spelling under its own abbreviation.
                value["cc"] = "DocumentApp.Droid.Controls";
                value["bcl"] = "DocumentApp.Droid.Controls.ListViews";
                return value;
            }
        }

        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                var result = base.AndroidViewAssemblies.ToList();
                // GetType returns the concrete subclass at runtime, so this adds the assembly of
                // the derived setup, not necessarily the one holding this abstract class.
                result.Add(this.GetType().Assembly);
                return result;
            }
        }

        protected override IEnumerable<Assembly> ValueConverterAssemblies
        {
            get
            {
                var value = base.ValueConverterAssemblies.ToList();
                // Adds the assemblies that contain these two converter types so that the
                // converters in them are found by name in bindings.
                value.Add(typeof(MediaTypeTextValueConverter).Assembly);
                value.Add(typeof(BoolToVisibilityValueConverter).Assembly);
                return value;
            }
        }

        protected override void InitializeLastChance()
        {
            base.InitializeLastChance();
            // The factory runs on the first resolve and that one downloader instance is reused
            // afterwards.
            Mvx.RegisterSingleton<IFileDownloader>(() => new FileDownloader(1, 20));

            // Mvx.Resolve throws if the service was not registered earlier in setup, which would
            // stop initialisation here.
            var settings = Mvx.Resolve<IAppSettings>();

            var activityTracker = Mvx.Resolve<IActivityTracker>();
            activityTracker.SetupTracker(settings.AnalyticsId, 5.0);
        }
        #endregion override
        #endregion protected
    }
}
