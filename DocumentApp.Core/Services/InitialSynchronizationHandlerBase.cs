/*
 * Loads catalog data from a local initial-load folder instead of a web API. InitAsync asks
 * IInitialDataService to download the bundle, passing whether the screen is high density, whether
 * the device is Android, the handler's cancellation token and a progress callback. The get methods
 * then read brands.json, categories.json, types.json and documents.json from
 * _specialFolders.InitialLoad and deserialize them with Json.NET. Each reader throws if its file
 * is missing, so those files must already be in place before any get method is called.
 */
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Models;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Base class for sync service handler.
    /// </summary>
    /// <seealso cref="DocumentApp.Core.Services.Contracts.ISynchronizationHandler" />
    public abstract class InitialSynchronizationHandlerBase : IInitialSynchronizationHandler
    {
        private readonly IInitialDataService _initialDataService;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IPlatformConstant _platformConstant;

        protected readonly IFileStore _fileStore;
        protected readonly IDokuAppSpecialFolders _specialFolders;
        /// <summary>
        /// Created once per handler. Its token goes to every download that InitAsync starts.
        /// </summary>
        private readonly CancellationTokenSource _cancelationTokenSource;

        #region Constructor
        public InitialSynchronizationHandlerBase(
            IDokuAppSpecialFolders specialFolders,
            IFileStore fileStoreAsync,
            IInitialDataService initialDataService,
            IDeviceInfo deviceInfo,
            IPlatformConstant platformConstant)
        {
            _initialDataService = initialDataService;
            _deviceInfo = deviceInfo;
            _platformConstant = platformConstant;

            _specialFolders = specialFolders;
            _fileStore = fileStoreAsync;
            _cancelationTokenSource = new CancellationTokenSource();
        }
        #endregion

        #region System Methods
        /// <summary>
        /// Returns the download service's result unchanged. ScreenScale &gt; 1 is true on
        /// high-density screens: scale 2 gives true and scale 1 gives false. The method is virtual,
        /// so subclasses can replace the download step.
        /// </summary>
        public virtual async Task<bool> InitAsync(Action<int> progress)
        {
            return await _initialDataService.DownloadAsync(_platformConstant.ScreenScale > 1, _deviceInfo.HardwareType.IsAndroid(), _cancelationTokenSource.Token, progress).ConfigureAwait(false);
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// The existence check runs before Task.Run, so a missing file throws straight from this
        /// call instead of faulting the returned task. The read and the deserialization run on the
        /// thread pool.
        /// </summary>
        public Task<List<Brand>> GetBrandsAsync(int? timeoutForHeaders = null)
        {
            var brandsFileName = Path.Combine(_specialFolders.InitialLoad, "brands.json");

            if (!_fileStore.Exists(brandsFileName))
                throw new Exception("Can't load initial load brands");

            return Task.Run(() =>
            {
                // A malformed brands.json surfaces as a faulted task when the caller awaits it.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Brand>>(_fileStore.ReadAllText(brandsFileName));
            });
        }

        /// <summary>
        /// Same check-then-read pattern as GetBrandsAsync, here over categories.json.
        /// </summary>
        public Task<List<Category>> GetCategoriesAsync(int? timeoutForHeaders = null)
        {
            var brandsFileName = Path.Combine(_specialFolders.InitialLoad, "categories.json");

            if (!_fileStore.Exists(brandsFileName))
                throw new Exception("Can't load initial load categories");

            return Task.Run(() =>
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Category>>(_fileStore.ReadAllText(brandsFileName));
            });
        }

        /// <summary>
        /// Same check-then-read pattern as GetBrandsAsync, here over types.json.
        /// </summary>
        public Task<List<DocumentType>> GetDocumentTypesAsync(int? timeoutForHeaders = null)
        {
            var brandsFileName = Path.Combine(_specialFolders.InitialLoad, "types.json");

            if (!_fileStore.Exists(brandsFileName))
                throw new Exception("Can't load initial load document types");

            return Task.Run(() =>
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<DocumentType>>(_fileStore.ReadAllText(brandsFileName));
            });
        }

        /// <summary>
        /// Returns the documents exactly as read from documents.json. Unlike the web handler, it
        /// does no thumbnail work. The method is virtual so subclasses can add steps around the
        /// read.
        /// </summary>
        public virtual async Task<List<Document>> PerformDocumentsSynchronizationAsync(int? timeoutForHeaders = null)
        {
            var documents = await GetDocumentsAsync().ConfigureAwait(false);

            var count = documents.Count;

            return documents;
        }

        /// <summary>
        /// Reads documents.json with the same synchronous existence check, so a missing file throws
        /// before any task exists.
        /// </summary>
        private Task<List<Document>> GetDocumentsAsync(int? timeoutForHeaders = null)
        {
            var brandsFileName = Path.Combine(_specialFolders.InitialLoad, "documents.json");

            if (!_fileStore.Exists(brandsFileName))
                throw new Exception("Can't load initial load document");

            return Task.Run(() =>
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Document>>(_fileStore.ReadAllText(brandsFileName));
            });
        }
        #endregion
    }
}
