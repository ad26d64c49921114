using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using Mediathek.Core.Repositories;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;

namespace DocumentApp.Tests
{
    /// <summary>
    /// Joins the app's own classes the way its Setup does: IoC through MvvmCross, every
    /// [AutoRegister] class registered under its interfaces, then Setup's own registrations. The
    /// pieces the Android side supplies are test doubles: the data folders, the settings class,
    /// the HTTP handler and the network state. The content server stand-in runs in-process on
    /// loopback and the ApiUrl setting points at it.
    /// </summary>
    internal static class TestApp
    {
        private static readonly object Gate = new object();
        private static bool _started;
        private static Android.App.Device _device;

        public static string DataFolder { get; private set; }

        public static DocumentApp.Server.ContentServer Server { get; private set; }

        /// <summary>
        /// {server}api/, the value of the ApiUrl setting.
        /// </summary>
        public static string ApiUrl { get; private set; }

        /// <summary>
        /// The network state the connectivity check reports; false is a device without network.
        /// </summary>
        public static bool Online { get; set; } = true;

        public static string DatabasePath
        {
            get { return Path.Combine(DataFolder, "dokuapp.db"); }
        }

        public static void EnsureStarted()
        {
            lock (Gate)
            {
                // An app run in between (AppRun) starts its own device and container: start again after it.
                if (_started && Android.App.Device.Current == _device)
                {
                    return;
                }

                AppRun.NewProcess();
                DataFolder = Path.Combine(Path.GetTempPath(), "DocumentApp.Tests", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(DataFolder);

                // The app's Android side reads the device (screen, context): start the device stand-in, no activity.
                var options = new Android.App.DeviceOptions { DataRoot = DataFolder, FormFactor = Android.App.DeviceFormFactor.Tablet };
                options.ResourceClasses.Add(typeof(Mediathek.Droid.Resource));
                _device = Android.App.Device.Start(options);
                Plugin.Settings.CrossSettings.DataDirectory = DataFolder;

                Server = new DocumentApp.Server.ContentServer();
                ApiUrl = Server.Start(null, 0) + "api/";
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue(nameof(IAppSettings.ApiUrl), ApiUrl);

                MvxSimpleIoCContainer.Initialize();
                IoC.Setup(new MvxDependencyResolver());

                // As BaseDokuSetup.ExtraInitializeIoC: one client for both interfaces.
                var typesRegistered = new List<Type> { typeof(IDokuappExternalHttpClient), typeof(IExternalHttpClient) };
                Mvx.LazyConstructAndRegisterSingleton<IDokuappExternalHttpClient, DokuappExternalHttpClient>();
                Mvx.LazyConstructAndRegisterSingleton(() => (IExternalHttpClient)Mvx.Resolve<IDokuappExternalHttpClient>());

                // As BaseSetup scans: the concrete types (the setup's CreatableTypes checks no conditions).
                typeof(DocumentApp.Core.App).Assembly.ExceptionSafeGetTypes()
                    .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition)
                    .Where(t => t.CustomAttributes.Any(a => a.AttributeType == typeof(AutoRegisterAttribute)))
                    .AsInterfaces()
                    .ExcludeInterfacesSharingInstance(typesRegistered)
                    .RegisterAsLazySingleton();

                Mvx.RegisterType<IDocumentRepository, DocumentRepository>();
                Mvx.RegisterType<IRepositoryInitialization, RepositoryInitialization>();

                // The Android side's pieces, registered last so they stand whatever the scan found.
                var folders = new TestSpecialFolders(DataFolder);
                Mvx.RegisterSingleton<ISpecialFolderService>(folders);
                Mvx.RegisterSingleton<IDokuAppSpecialFolders>(folders);
                var settings = new TestAppSettings();
                Mvx.RegisterSingleton<IAppSettings>(settings);
                Mvx.RegisterSingleton<IBaseAppSettings>(settings);
                Mvx.RegisterSingleton<IMobileFrameworkHelper>(new TestMobileFrameworkHelper());
                Mvx.RegisterSingleton<IConnectivityService>(new TestConnectivityService());

                _started = true;
            }
        }

        /// <summary>
        /// The app's folder layout (DokuAppSpecialFolders) under the test's data folder.
        /// </summary>
        private class TestSpecialFolders : IDokuAppSpecialFolders
        {
            public TestSpecialFolders(string folder)
            {
                PersonalFolderPath = folder;
                DownloadsFolderPath = folder;
                BundlePath = folder;
            }

            public string PersonalFolderPath { get; private set; }
            public string DownloadsFolderPath { get; private set; }
            public string BundlePath { get; private set; }
            public string ThumbnailsSubfolder => Path.Combine(DownloadsFolderPath, "Thumbnails");
            public string PdfsSubfolder => Path.Combine(DownloadsFolderPath, "Pdfs");
            public string TextsSubfolder => Path.Combine(DownloadsFolderPath, "Texts");
            public string BookmarkThumbnails => Path.Combine(PersonalFolderPath, "Bookmarks");
            public string InitialLoad => DownloadsFolderPath;
            public string InitialLoadThumbnailSubFolder => ThumbnailsSubfolder;

            public string GetInitialLoadBundlePathFromDownloadedThumbnailPath(string downloadedThumbnailPath)
            {
                return downloadedThumbnailPath;
            }
        }

        /// <summary>
        /// The Group edition's settings (the app's own class needs the Android platform constants).
        /// </summary>
        private class TestAppSettings : AppSettings
        {
            public TestAppSettings() : base(null)
            {
            }

            public override AppVersion AppVersion => AppVersion.MediathekGroup;

            public override float DelayInSecondsForSplashScreen => 0;
        }

        /// <summary>
        /// .NET's own HTTP stack in place of the Android one.
        /// </summary>
        private class TestMobileFrameworkHelper : BaseMobileFrameworkHelper
        {
            public override Assembly GetMobileFrameworkPlatformAssembly()
            {
                return GetMobileFrameworkCoreAssembly();
            }

            public override HttpMessageHandler GetPlatformHttpMessageHandler(bool allowAutoRedirect = false, bool throwOnCaptiveNetwork = true)
            {
                return new HttpClientHandler { AllowAutoRedirect = allowAutoRedirect };
            }

            public override IEnumerable<Assembly> GetMobileFrameworkAssemblies()
            {
                return new[] { GetMobileFrameworkCoreAssembly() };
            }
        }

        private class TestConnectivityService : IConnectivityService
        {
            public Task<BrarorenNetworkStatus> NetworkCheckAsync(CancellationToken cancelToken, bool brarorenVpnCheck = false)
            {
                return Task.FromResult(new BrarorenNetworkStatus
                {
                    NetworkStatus = Online ? NetworkStatus.ReachableViaWiFiNetwork : NetworkStatus.NotReachable
                });
            }

            public Task<bool> ForceTriggerNetworkReconnectAsync(bool brarorenVpnCheck = false)
            {
                return Task.FromResult(Online);
            }

            public Task<bool> TryFixingIdleNetworkOrIdleVpn(bool brarorenVpnCheck = false)
            {
                return Task.FromResult(Online);
            }

            public void AutoFixNetwork(bool brarorenVpnCheck = false)
            {
            }
        }
    }
}
