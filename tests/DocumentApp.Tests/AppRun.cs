using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Server;
using MvvmCross.Core.Views;
using MvvmCross.Platform;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DocumentApp.Tests
{
    /// <summary>
    /// Starts the app as the host does: a content server stand-in on loopback over a copy of the sample content, the
    /// app's ApiUrl setting pointed at it, the device stand-in with the app's resources, and the MainLauncher activity.
    /// </summary>
    internal sealed class AppRun : IDisposable
    {
        private readonly ContentServer _server = new ContentServer();

        public Device Device { get; private set; }

        /// <summary>A copy of the sample content that a test may change (the server reads it on every request).</summary>
        public string ContentFolder { get; private set; }

        public string DataRoot { get; private set; }

        /// <summary>With a package name, the app runs as that package (the German edition's selects that edition).</summary>
        public static AppRun Start(bool phone = false, bool launch = true, AppRun previous = null, string packageName = null)
        {
            NewProcess();
            var run = new AppRun();
            var root = Path.Combine(Path.GetTempPath(), "DocumentApp.Tests", Guid.NewGuid().ToString("N"));
            run.ContentFolder = previous?.ContentFolder ?? CopyFolder(ContentServer.SampleContentFolder, Path.Combine(root, "content"));
            run.DataRoot = previous?.DataRoot ?? Path.Combine(root, "device");
            var baseUrl = run._server.Start(run.ContentFolder, 0);

            Plugin.Settings.CrossSettings.DataDirectory = Path.Combine(run.DataRoot, "shared_prefs");
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ApiUrl", baseUrl + "api/");

            var options = new DeviceOptions { DataRoot = run.DataRoot, FormFactor = phone ? DeviceFormFactor.Phone : DeviceFormFactor.Tablet,
                                         PackageName = packageName ?? previous?.Device.PackageName };
            options.ResourceClasses.Add(typeof(Mediathek.Droid.Resource));
            run.Device = Device.Start(options);
            if (launch)
                run.Launch();
            return run;
        }

        /// <summary>Starts the app and waits until its setup, behind the launch screen, has shown a screen with its view model.</summary>
        public void Launch()
        {
            Device.Launch();
            Device.WaitFor(() => ViewModel<object>() is not (null or SplashDelayViewModel), 60000);
            Settle();
        }

        /// <summary>Gives the app the time a person would: until the UI thread is idle and the screen stands still.</summary>
        public void Settle()
        {
            var deadline = Environment.TickCount64 + 30000;
            string last = null;
            long since = 0;
            while (Environment.TickCount64 < deadline)
            {
                Device.RunUntilIdle(100, 5000);
                var now = Device.DescribeScreen();
                if (now != last)
                {
                    last = now;
                    since = Environment.TickCount64;
                }
                else if (Environment.TickCount64 - since >= 700)
                    return;
                Thread.Sleep(50);
            }
        }

        public void Do(Action<Device> input)
        {
            input(Device);
            Settle();
        }

        /// <summary>The view model of the activity on top.</summary>
        public T ViewModel<T>() where T : class
        {
            return (Device.TopActivity as IMvxView)?.ViewModel as T;
        }

        /// <summary>Picks the first country and confirms, as a person does on the first run.</summary>
        public void ChooseFirstCountry()
        {
            Do(d => d.SelectItem("selectCountrySpinner", 0));
            Do(d => d.Tap("nextScreen"));
            Do(d => d.Tap("android:button1"));
            AwaitDocuments();
        }

        /// <summary>Waits until the sync of a chosen country, behind the splash, has ended and the documents show.</summary>
        public void AwaitDocuments()
        {
            Device.WaitFor(() => Mvx.Resolve<IAppSettings>().IsApplicationReady && ViewModel<object>() is TopDocumentsViewModel or DocumentsGridViewModel, 60000);
            Settle();
        }

        public void Dispose()
        {
            Device?.Stop();
            _server.Dispose();
        }

        /// <summary>
        /// Each app run stands for a new process of the app: the app's process-wide database connection pool
        /// (keyed by file name, so it would hand a later run the earlier run's file) starts empty again, and so does
        /// its other static state.
        /// </summary>
        internal static void NewProcess()
        {
            var pool = typeof(PRITEVIK.Mobile.Data.DatabaseConnectionPool).Assembly
                .GetType("PRITEVIK.Mobile.Data.AllConnections")
                .GetField("Pool", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .GetValue(null) as System.Collections.IDictionary;
            lock (pool)
            {
                pool.Clear();
            }

            // The other process-wide state the app keeps (device kind, caches, trackers), as a new process has it.
            var app = typeof(DocumentApp.Core.App).Assembly;
            foreach (var (type, field, value) in new (string, string, object)[]
            {
                ("PRITEVIK.Mobile.Droid.Helpers.DeviceInfo", "_deviceType", null),
                ("DocumentApp.Core.Services.ThumbnailSize", "_instance", null),
                ("DocumentApp.Droid.Controls.ImpressumPopupWindow", "_fadePopup", null),
                ("PRITEVIK.Mobile.Analytics.ActivityTrackerHelper", "_activityTracker", null),
                ("PRITEVIK.Mobile.Droid.AppearancesFonts", "_context", null),
                ("Mediathek.Core.ViewModels.FilterNavigationViewModel", "_isFirstTime", true),
            })
            {
                app.GetType(type, true).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .SetValue(null, value);
            }
        }

        private static string CopyFolder(string from, string to)
        {
            foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(to, Path.GetRelativePath(from, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            return to;
        }
    }
}
