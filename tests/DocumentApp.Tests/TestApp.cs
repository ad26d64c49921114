using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentApp.Core.Repositories.Contracts;
using Mediathek.Core.Repositories;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;

namespace DocumentApp.Tests
{
    /// <summary>
    /// Joins the app's own classes the way its Setup does: IoC through MvvmCross, every
    /// [AutoRegister] class registered under its interfaces, then Setup's own registrations. Only
    /// the data folder is a test double.
    /// </summary>
    internal static class TestApp
    {
        private static readonly object Gate = new object();
        private static bool _started;

        public static string DataFolder { get; private set; }

        public static string DatabasePath
        {
            get { return Path.Combine(DataFolder, "dokuapp.db"); }
        }

        public static void EnsureStarted()
        {
            lock (Gate)
            {
                if (_started)
                {
                    return;
                }

                DataFolder = Path.Combine(Path.GetTempPath(), "DocumentApp.Tests", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(DataFolder);

                MvxSimpleIoCContainer.Initialize();
                IoC.Setup(new MvxDependencyResolver());

                var typesRegistered = new List<Type> { typeof(ISpecialFolderService) };
                Mvx.RegisterSingleton<ISpecialFolderService>(new TestSpecialFolders(DataFolder));

                typeof(DocumentApp.Core.App).Assembly.CreatableTypes()
                    .Where(t => t.CustomAttributes.Any(a => a.AttributeType == typeof(AutoRegisterAttribute)))
                    .AsInterfaces()
                    .ExcludeInterfacesSharingInstance(typesRegistered)
                    .RegisterAsLazySingleton();

                Mvx.RegisterType<IDocumentRepository, DocumentRepository>();
                Mvx.RegisterType<IRepositoryInitialization, RepositoryInitialization>();

                _started = true;
            }
        }

        private class TestSpecialFolders : ISpecialFolderService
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
        }
    }
}
