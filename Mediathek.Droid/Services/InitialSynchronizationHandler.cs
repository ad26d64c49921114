/*
 * Runs the first-run document synchronization and then builds thumbnails for each returned
 * document in parallel. The base class supplies the documents. Each parallel task loads its
 * bundled big.png from the initial-load folder, creates the thumbnail through the thumbnail
 * service and publishes a progress message. The documents are then returned unchanged. Progress
 * covers only the range 0 to 50.
 */
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Models;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.IO;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using MvvmCross.Plugins.Messenger;
using System;
using System.Collections.Generic;

namespace Mediathek.Droid.Services
{
    [AutoRegister]
    public class InitialSynchronizationHandler : InitialSynchronizationHandlerBase
    {
        private readonly IThumbnailsSynchronizationService _thumbnailsSynchronizationService;
        private readonly IMvxMessenger _messenger;

        public InitialSynchronizationHandler(IDokuAppSpecialFolders specialFolders,
            IFileStore fileStoreAsync,
            IThumbnailsSynchronizationService thumbnailsSynchronizationService,
            IInitialDataService initialDataService,
            IPlatformConstant platformConstant,
            IDeviceInfo deviceInfo,
            IMvxMessenger messenger)
            : base(specialFolders, fileStoreAsync, initialDataService, deviceInfo, platformConstant)
        {
            _thumbnailsSynchronizationService = thumbnailsSynchronizationService;
            _messenger = messenger;
        }

        /// <summary>
        /// Timing starts before the base synchronization, so the logged duration includes both it
        /// and the thumbnail work.
        /// </summary>
        public override async Task<List<Document>> PerformDocumentsSynchronizationAsync(int? timeoutForHeaders = null)
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            this.Info("First run initialization - Started.");

            var items = await base.PerformDocumentsSynchronizationAsync(timeoutForHeaders).ConfigureAwait(false);

            int counter = 0;

            // Each index runs on a worker thread and blocks on the async calls with GetResult, so
            // an exception from them comes out of Parallel.For as an AggregateException.
            Action<int> action = i =>
            {
                var doc = items[i];
                string name = doc.Id.ToString(CultureInfo.InvariantCulture);
                var data = GetDocumentThumbnailAsync(doc.Id).GetAwaiter().GetResult();

                // A missing or empty thumbnail file is logged and skipped, and it still counts
                // toward progress.
                if (data == null || data.Length == 0)
                {
                    this.Error($"First run initialization - could not read thumbnail for document \"{doc.Id}\".");
                }
                else
                {
                    _thumbnailsSynchronizationService.CreateThumbnail(doc, name, data, 1f).GetAwaiter().GetResult();

                }
                counter = Interlocked.Increment(ref counter);
                
                // The step is 50 divided by the document count, so with 200 documents each step is
                // 0.25, and after 100 documents the progress is 25. With no documents the body
                // never runs, so no division by zero happens.
                _messenger.Publish(new SynchronizationProgressMessage(this, (int)(counter * (50f / items.Count)), true));
            };

            // Parallelism is capped at the processor count reported by the Java runtime.
            Parallel.For(0, items.Count,
                new ParallelOptions() { MaxDegreeOfParallelism = global::Java.Lang.Runtime.GetRuntime().AvailableProcessors() }, action);

            stopwatch.Stop();

            this.Info("First run initialization - Finished. Took: {0} sec".FormatWith(stopwatch.Elapsed.TotalSeconds));

            return items;
        }

        /// <summary>
        /// Returns null when the file does not exist, so the caller treats that case like an empty
        /// file.
        /// </summary>
        private async Task<byte[]> GetDocumentThumbnailAsync(int id)
        {
            // load from mediathek special folder and check whether file exists
            var fileName = "{0}/{1}/big.png".FormatWith(_specialFolders.InitialLoadThumbnailSubFolder, id);

            if (!_fileStore.Exists(fileName))
            {
                return default(byte[]);
            }

            return await _fileStore.ReadAllBytesAsync(fileName).ConfigureAwait(false);
        }
    }
}
