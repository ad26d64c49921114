/*
 * Configures the MvvmCross application for this Android app. It lists the assemblies scanned for
 * services, views and view models, loads plugins and registers repositories, handlers and
 * providers in the container. It also sets which languages the app may use, based on the app
 * version. The static constructor hooks the IoC facade to the MvvmCross resolver before any
 * instance exists. The language list is added lazily, so the app settings are read only when the
 * list is first enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Droid;
using DocumentApp.Droid.Controls.ListViews;
using DocumentApp.Droid.CountrySettings;
using DocumentApp.Droid.Helpers;
using FFImageLoading;
using PRITEVIK.Mobile.Data;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Droid.Analytics.Service;
using PRITEVIK.Mobile.Droid.Data;
using PRITEVIK.Mobile.Droid.Plugins;
using PRITEVIK.Mobile.Droid.SleepMode;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Helpers.Contracts;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.Plugins;
using PRITEVIK.Mobile.Zip;
using Mediathek.Core.Repositories;
using Mediathek.Core.Services;
using Mediathek.Core.ViewModels;
using Mediathek.Droid.Helpers;
using Mediathek.Droid.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.DownloadCache;
using MvvmCross.Plugins.DownloadCache.Droid;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.File.Droid;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;
using PRITEVIK.Mobile.IO;
using MvvmCross.Platform.Platform;

using Android.Content;
using PRITEVIK.Mobile.Droid.Helpers;

namespace Mediathek.Droid
{
    public class Setup : BaseDokuSetup
    {
        static Setup()
        {
            // Runs once, before the first Setup is built, so that later IoC.Resolve calls,
            // including those in ActivityExtensions and the language list, go through MvvmCross.
            IoC.Setup(new MvxDependencyResolver());
        }

        public Setup(Context applicationContext) : base(applicationContext)
        {
            // Passing the method rather than its result defers the IAppSettings lookup until the
            // container is populated.
            RestrictedLanguageCodes.AddRangeLazy(SetDeValuesForRestrictedLanguageCodes);
        }

        protected override IEnumerable<Assembly> GetAppAssemblies()
        {
            return new []
            {
                typeof(DatabaseConnectionPool).Assembly,
                typeof(App).Assembly,
                typeof(Appearances).Assembly,
                GetType().Assembly,
                typeof(ActivityTracker).Assembly,
                typeof(DbService).Assembly,
                typeof(SleepMode).Assembly,
                typeof(ZipHelper).Assembly
            };
        }

        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                // The base list is copied before this assembly and the one holding
                // BookmarkListView are appended, so the base sequence itself is not changed.
                var res = base.AndroidViewAssemblies.ToList();
                res.Add(GetType().Assembly);
                res.Add(typeof(BookmarkListView).Assembly);
                return res;
            }
        }

        protected override IEnumerable<Assembly> GetViewModelAssemblies()
        {
            var viewModels = base.GetViewModelAssemblies().ToList();
            viewModels.Add(typeof(FilterNavigationViewModel).Assembly);
            return viewModels.ToArray();
        }

        /// <summary>
        /// The base class is initialized first, then the plugins are loaded, and only then is
        /// IMvxMessenger resolved for the subscription, so the messenger plugin must be loaded
        /// before that call.
        /// </summary>
        protected override void InitializeLastChance()
        {
            base.InitializeLastChance();

            MvvmCross.Plugins.Messenger.PluginLoader.Instance.EnsureLoaded();
            MvvmCross.Plugins.File.PluginLoader.Instance.EnsureLoaded();
            MvvmCross.Plugins.DownloadCache.PluginLoader.Instance.EnsureLoaded();

            Mvx.ConstructAndRegisterSingleton<IStartHelper, StartHelper>();

            Mvx.Resolve<IMvxMessenger>()
                .Subscribe<DocumentsProviderChangedMessage>(msg =>
                {
                    // Provider changes without document updates leave the image cache alone, which
                    // avoids needless reloads.
                    if (!msg.HasDocumentUpdates)
                    {
                        return;
                    }

                    // ensure that updated images are reloaded
                    ImageService.Instance.InvalidateMemoryCache();
                });

            Mvx.RegisterType<IDocumentRepository, DocumentRepository>();
            Mvx.RegisterType<IRepositoryInitialization, RepositoryInitialization>();
            Mvx.RegisterType<IFileHelper, FileHelper>();

            // Both synchronization handlers are lazy singletons, so they are built on first
            // resolve and then shared. The repositories and file helper are plain types and get a
            // new instance on each resolve.
            Mvx.LazyConstructAndRegisterSingleton<ISynchronizationWebHandler, SynchronizationWebHandler>();
            Mvx.LazyConstructAndRegisterSingleton<IInitialSynchronizationHandler, InitialSynchronizationHandler>();
            LazyRegister<ICountrySettingsHelper, CountrySettingsHelper>();
            LazyRegister<ISynchronizationService, SynchronizationService>();
            // A single MediathekDocumentsProvider registration answers both interfaces.
            MultipleInterfacesLazyRegister<IDocumentsProvider, IMediathekDocumentsProvider, MediathekDocumentsProvider>();
            LazyRegister<IDocumentsGridSpecialCommands, DocumentsGridSpecialCommands>();

            Mvx.RegisterType<IFileDownloadService, AndroidFileDownloadService>();
        }

        protected override void AddPluginsLoaders(MvxLoaderPluginRegistry registry)
        {
            // The Droid implementations are mapped to their portable loaders before the base
            // registrations are added.
            registry.Register<MvvmCross.Plugins.DownloadCache.PluginLoader, MvvmCross.Plugins.DownloadCache.Droid.Plugin>();
            registry.Register<MvvmCross.Plugins.File.PluginLoader, MvvmCross.Plugins.File.Droid.Plugin>();

            base.AddPluginsLoaders(registry);
        }

        /// <summary>
        /// The group app allows eight languages and France allows only French. Every other version,
        /// including the German app, allows only German.
        /// </summary>
        private static IEnumerable<string> SetDeValuesForRestrictedLanguageCodes()
        {
            var appSettings = IoC.Resolve<IAppSettings>();
            switch (appSettings.AppVersion)
            {
                case AppVersion.MediathekGroup:
                    return new[]
                    {
                        Language.DE.ToString(),
                        Language.IT.ToString(),
                        Language.FR.ToString(),
                        Language.NL.ToString(),
                        Language.EN.ToString(),
                        Language.ES.ToString(),
                        Language.RU.ToString(),
                        Language.PL.ToString()
                    };
                case AppVersion.France:
                    return new[]
                    {
                        Language.FR.ToString()
                    };
                default:
                    return new[]
                    {
                        Language.DE.ToString()
                    };
            }
        }
    }
}
