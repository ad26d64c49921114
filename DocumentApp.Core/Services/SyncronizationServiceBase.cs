/*
 * Runs document synchronization in a fixed order: initialize the handler with progress reporting,
 * create local folders, backfill missing PDF hashes, then run the ordered steps a subclass
 * supplies. Those steps pull brands, categories, document types or documents from the handler into
 * the repositories. A volatile _synchronizing flag makes both public entry points return early
 * while a run is in progress, and finally blocks clear it. Start, progress, finish and failure are
 * broadcast as messenger messages, and auto sleep mode is switched off for the duration of a sync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers.Contracts;
using PRITEVIK.Mobile.IO;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.SleepMode.Contracts;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.Services
{
    public abstract class SyncronizationServiceBase : ISynchronizationService
    {
        protected readonly IAppSettings _appSettings;
        private readonly IBookmarkRepository _bookmarkRepository;
        private readonly IBrandRepository _brandRepository;
        private readonly ICategoryRepository _categoryRepository;
        private readonly IDocumentRepository _documentRepository;
        private readonly IDocumentTypeRepository _documentTypeRepository;
        private readonly IFileStore _fileStore;
        private readonly IMvxMessenger _messenger;
        private readonly IDokuAppSpecialFolders _specialFolders;
        private readonly ISleepMode _sleepMode;
        private readonly IBinaryDocumentComparer _binaryDocumentComparer;
        private readonly IDeviceInfo _deviceInfo;
        /// <summary>
        /// Set by PerformSynchronizationAsync and ComputeAllMissingHashesAsync; volatile so reads
        /// on other threads see the latest value. It also makes IsSyncRequired report false during
        /// a run.
        /// </summary>
        private volatile bool _synchronizing;

        public SyncronizationServiceBase(IAppSettings appSettings, IDocumentRepository documentRepository, 
            IBrandRepository brandRepository, IBookmarkRepository bookmarkRepository, 
            ICategoryRepository categoryRepository, IDocumentTypeRepository documentTypeRepository, 
            IFileStore fileStore, IDokuAppSpecialFolders specialFolders,
            IImageHelper imageHelper, IPlatformConstant platformConstant,
            ISleepMode sleepMode, IBinaryDocumentComparer binaryDocumentComparer, IMvxMessenger messenger, IDeviceInfo deviceInfo)
        {
            _appSettings = appSettings;
            _documentRepository = documentRepository;
            _bookmarkRepository = bookmarkRepository;
            _brandRepository = brandRepository;
            _categoryRepository = categoryRepository;
            _documentTypeRepository = documentTypeRepository;
            _fileStore = fileStore;
            _specialFolders = specialFolders;
            _sleepMode = sleepMode;
            _binaryDocumentComparer = binaryDocumentComparer;
            _messenger = messenger;
            _deviceInfo = deviceInfo;
        }

        /// <summary>
        /// True when no sync has been recorded or the last one is more than 9 hours old, e.g. a
        /// sync 10 hours ago gives 10 &gt; 9, so true. It is also true after a failed first sync,
        /// because that run stores DateTime.MinValue.
        /// </summary>
        public bool IsSyncRequired
        {
            get {
                if (_synchronizing)
                {
                    return false;
                }

                var lastSync = _appSettings.LastDocumentsSynchronization;
                if (!lastSync.HasValue)
                {
                    return true;
                }

                return (DateTime.Now - lastSync.Value.ToLocalTime()).TotalHours > 9;
            }
        }

        public bool IsSyncronizing => _synchronizing;

        /// <summary>
        /// Resolved from the container on each access: the initial-synchronization handler until
        /// InitialSynchronizationDone is set, then the web handler. The flag is set only after all
        /// steps finish, so the steps of a first run still use the initial handler.
        /// </summary>
        protected ISynchronizationHandler SynchronizationHandler
        {
            get
            {
                if (!_appSettings.InitialSynchronizationDone)
                {
                    return Mvx.Resolve<IInitialSynchronizationHandler>();
                }

                return Mvx.Resolve<ISynchronizationWebHandler>();
            }
        }

        /// <summary>
        /// Publishes a finished SynchronizationMessage only when at least one hash was actually
        /// stored.
        /// </summary>
        public async Task ComputeAllMissingHashesAsync()
        {
            if (_synchronizing)
            {
                this.Warning("Can't compute hashes: we are already synchronizing.");
                return;
            }
            _synchronizing = true;
            try
            {
                if (await ComputeAllMissingHashesInternalAsync().ConfigureAwait(false))
                {
                    _messenger.Publish(new SynchronizationMessage(this, false));
                }
            }
            finally
            {
                _synchronizing = false;
            }
        }

        public virtual async Task PerformSynchronizationAsync()
        {
            // Group and reference app versions need a chosen country before any sync; this check
            // comes before the busy check and leaves the flag untouched.
            if ((_appSettings.AppVersion == AppVersion.MediathekGroup || _appSettings.AppVersion == AppVersion.References) && _appSettings.Country == Enums.Country.NotDefined)
            {
                this.Warning("Group Version error: Unable to make a sync if we have not chosed the country!");
                return;
            }
            if (_synchronizing)
            {
                this.Warning("Can't synchronize: we are already synchronizing.");
                return;
            }

            // Kept so that a failed run can restore the timestamp from before it started.
            var previousDate = _appSettings.LastDocumentsSynchronization;
            this.Trace("Performing synchronization.");
            try
            {
                _synchronizing = true;
                // Re-enabled in the finally block, which also runs on the early returns below.
                _sleepMode.ActivateAutoSleepMode(false);
                _messenger.Publish(new SynchronizationMessage(this, true));
                _messenger.Publish(new SynchronizationProgressMessage(this, 0, false));
                bool isIos = _deviceInfo.HardwareType.IsIos();
                Stopwatch watch = new Stopwatch();
                watch.Start();
                try
                {
                    // Init progress is republished as an integer percentage, halved on non-iOS
                    // devices: p = 80 publishes 40 there and 80 on iOS. A false result or an
                    // exception publishes a failure message and returns, leaving the last sync
                    // timestamp unchanged.
                    if (!await SynchronizationHandler.InitAsync((p) => {
                                int percent = (int)(p * (isIos ? 1.0 : 0.5));
                                var message = new SynchronizationProgressMessage(this, percent, false);
                                _messenger.Publish(message);
                            }))
                    {
                        this.Info("Could not download initial zip file");
                        _messenger.Publish(new SynchronizationMessage(this, new Exception("Could not download initial zip file")));
                        return;
                    }
                }
                catch (Exception ex)
                {
                    this.Info($"Something occured while synchronizing: {ex}");
                    _messenger.Publish(new SynchronizationMessage(this, ex));
                    return;
                }

                watch.Stop();
                watch.Reset();
                watch.Start();

                CreateSpecialFolders();

                // Calls the internal method directly, because the public one would return early
                // with _synchronizing already true.
                await ComputeAllMissingHashesInternalAsync().ConfigureAwait(false);

                // Subclass steps run one after another in array order; an exception in any step
                // skips the remaining steps and reaches the outer catch.
                foreach (var task in TasksToSynchronize)
                {
                    await task().ConfigureAwait(false);
                }

                if (!_appSettings.InitialSynchronizationDone)
                {
                    _appSettings.InitialSynchronizationDone = true;
                }

                _appSettings.LastDocumentsSynchronization = DateTime.Now;

                this.Trace("Synchronization finished.");
                _messenger.Publish(new SynchronizationMessage(this, false));
                watch.Stop();
            }
            catch (Exception ex)
            {
                // With no earlier timestamp, DateTime.MinValue is stored, which makes
                // IsSyncRequired true on the next check.
                _appSettings.LastDocumentsSynchronization = previousDate ?? DateTime.MinValue;
                this.Info($"Something occured while synchronizing: {ex}");
                _messenger.Publish(new SynchronizationMessage(this, ex));
            }
            finally
            {
                _sleepMode.ActivateAutoSleepMode(true);
                _synchronizing = false;
            }
        }

        /// <summary>
        /// Backfills LocalPdfHash for each downloaded document that lacks one, hashing
        /// "&lt;id&gt;.pdf" in the PDFs folder on a thread-pool task. A failure for one document is
        /// logged and the loop moves on, leaving that hash null so a later call retries it. Returns
        /// true if at least one hash was stored.
        /// </summary>
        private async Task<bool> ComputeAllMissingHashesInternalAsync()
        {
            var recomputedHashes = false;
            IList<Document> documents = await _documentRepository.GetAllAsync().ConfigureAwait(false);

            foreach (var document in documents)
            {
                if (document.Downloaded && document.LocalPdfHash == null)
                {
                    try
                    {
                        var filename = Path.Combine(_specialFolders.PdfsSubfolder, $"{document.Id}.pdf");
                        string localhash = await System.Threading.Tasks.Task.Run(()=>_binaryDocumentComparer.GetHash(filename));
                        await _documentRepository.SetLocalHashAsync(document.Id, localhash).ConfigureAwait(false);
                        recomputedHashes = true;
                    }
                    catch (Exception)
                    {
                        this.Error($"Unable to set the local hash for document {document.Id}");
                    }
                }
            }

            return recomputedHashes;
        }

        private void CreateSpecialFolders()
        {
            _fileStore.EnsureFolderExists(_specialFolders.DownloadsFolderPath);
            _fileStore.EnsureFolderExists(_specialFolders.BookmarkThumbnails);
            _fileStore.EnsureFolderExists(_specialFolders.BookmarkThumbnails);
            _fileStore.EnsureFolderExists(_specialFolders.PdfsSubfolder);
            _fileStore.EnsureFolderExists(_specialFolders.TextsSubfolder);
            _fileStore.EnsureFolderExists(_specialFolders.ThumbnailsSubfolder);
        }

        protected async Task SynchronizeBrandsAsync()
        {
            var brands = await SynchronizationHandler.GetBrandsAsync().ConfigureAwait(false);
            // An empty result leaves the stored brands untouched instead of clearing them;
            // categories and document types below follow the same rule.
            if (brands.Count == 0)
            {
                return;
            }

            await _brandRepository.ReplaceAllAsync(brands).ConfigureAwait(false);
        }

        protected async Task SynchronizeCategoriesAsync()
        {
            var categories = await SynchronizationHandler.GetCategoriesAsync().ConfigureAwait(false);
            if (categories.Count == 0)
            {
                return;
            }

            await _categoryRepository.ReplaceAllAsync(categories).ConfigureAwait(false);
        }

        protected async Task SynchronizeDocumentTypesAsync()
        {
            var documentTypes = await SynchronizationHandler.GetDocumentTypesAsync().ConfigureAwait(false);
            if (documentTypes.Count == 0)
            {
                return;
            }

            await _documentTypeRepository.ReplaceAllAsync(documentTypes).ConfigureAwait(false);
        }

        /// <summary>
        /// Documents are merged by upsert rather than replaced, and the bookmark repository then
        /// removes orphaned items. An empty result skips both steps.
        /// </summary>
        protected async Task SynchronizeDocumentsAsync()
        {
            var documents = await SynchronizationHandler.PerformDocumentsSynchronizationAsync().ConfigureAwait(false);
            if (documents.Count == 0)
            {
                return;
            }

            await _documentRepository.UpdateOrInsertAsync(documents).ConfigureAwait(false);     
            await _bookmarkRepository.RemoveOrphanedItems().ConfigureAwait(false);
        }

        /// <summary>
        /// The ordered steps run after hash backfilling; subclasses can build them from the
        /// protected Synchronize*Async methods.
        /// </summary>
        protected abstract Func<Task>[] TasksToSynchronize { get; }
    }
}
