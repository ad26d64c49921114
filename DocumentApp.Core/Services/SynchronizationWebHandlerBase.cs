/*
 * Synchronizes from the web API. Brands, categories and document types are fetched straight from
 * their services. PerformDocumentsSynchronizationAsync fetches every document and, one at a time,
 * asks the thumbnail service whether each needs a thumbnail. For each that does, it calls the
 * subclass's ClearPdfViewerCache, downloads a Big thumbnail for top documents or a Normal one
 * otherwise, and passes the bytes and screen scale to CreateThumbnail. InitAsync has nothing to
 * prepare and reports true. The documents are returned to the caller, not stored here.
 */
using DocumentApp.Core.Enums;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Helpers.Contracts;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.IO;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using DocumentApp.Core.Contracts;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Base class for sync service handler.
    /// </summary>
    /// <seealso cref="DocumentApp.Core.Services.Contracts.ISynchronizationHandler" />
    public abstract class SynchronizationWebHandlerBase : ISynchronizationWebHandler
    {
        #region Fields
        private readonly IBrandService _brandService;
        private readonly IDocumentTypeService _documentTypeService;
        private readonly ICategoryService _categoryService;
        private readonly IDocumentService _documentService;
        private readonly IFileStore _fileStoreAsync;
        protected readonly IDokuAppSpecialFolders _specialFolders;
        private readonly IPlatformConstant _platformConstant;
        private readonly IThumbnailsSynchronizationService _thumbnailsSynchronizationService;


        protected readonly IImageHelper _imageHelper;
        #endregion

        #region Constructor

        public SynchronizationWebHandlerBase(
            IDocumentService documentService,
            IDocumentRepository documentRepository,
            IBrandService brandService,
            ICategoryService categoryService,
            IDocumentTypeService documentTypeService,
            IDokuAppSpecialFolders specialFolders,
            IFileStore fileStore,
            IPlatformConstant platformConstant,
            IImageHelper imageHelper,
            IThumbnailsSynchronizationService thumbnailsSynchronizationService)
        {
            _documentService = documentService;

            _brandService = brandService;
            _categoryService = categoryService;
            _documentTypeService = documentTypeService;
            _specialFolders = specialFolders;
            _fileStoreAsync = fileStore;
            _platformConstant = platformConstant;
            _imageHelper = imageHelper;
            _thumbnailsSynchronizationService = thumbnailsSynchronizationService;

        }
        #endregion

        public async Task<List<Brand>> GetBrandsAsync(int? timeoutForHeaders = null)
        {
            return await _brandService.GetAllAsync(timeoutForHeaders).ConfigureAwait(false);
        }

        public async Task<List<Category>> GetCategoriesAsync(int? timeoutForHeaders = null)
        {
            return await _categoryService.GetAllAsync(timeoutForHeaders).ConfigureAwait(false);
        }

        public async Task<List<DocumentType>> GetDocumentTypesAsync(int? timeoutForHeaders = null)
        {
            return await _documentTypeService.GetAllAsync(timeoutForHeaders).ConfigureAwait(false);
        }

        public async Task<List<Document>> PerformDocumentsSynchronizationAsync(int? timeoutForHeaders = null)
        {
            var items = await GetDocumentsAsync().ConfigureAwait(false);
            // An empty list returns at once, so no thumbnail work is done.
            if (items.Count == 0)
            {
                return items;
            }

            // The screen scale is read once and reused for every document's thumbnail.
            var scale = _platformConstant.ScreenScale;
            foreach (var document in items)
            {
                var sid = document.Id.ToString();
                // Documents are processed one after another, because each check and download is
                // awaited before the next document starts.
                var shouldCreateThumbnail = await _thumbnailsSynchronizationService.ShouldCreateThumbnail(document);
                if (shouldCreateThumbnail)
                {
                    // Runs only for documents whose thumbnail is about to be recreated. What gets
                    // cleared is up to the subclass.
                    ClearPdfViewerCache(document);
                    // A top document gets Big and any other gets Normal. These are the only two
                    // sizes GetDocumentThumbnailAsync accepts, so its size check never throws
                    // here.
                    var intThumbnailType = (int)(document.ShowOnTopDocuments ? ThumbnailType.Big : ThumbnailType.Normal);
                    var thumbnail = await GetDocumentThumbnailAsync(document.Id, (ThumbnailType)intThumbnailType).ConfigureAwait(false);

                    // A null download sets ForceThumbnailDownload to true. CreateThumbnail is
                    // still called, with the null bytes.
                    document.ForceThumbnailDownload = thumbnail == null;

                    await _thumbnailsSynchronizationService.CreateThumbnail(document, sid, thumbnail, scale);
                }
            }

            return items;
        }

        /// <summary>
        /// Each platform subclass decides how to clear its PDF viewer's cache for the given
        /// document.
        /// </summary>
        protected abstract void ClearPdfViewerCache(Document document);

        #region System Methods
        /// <summary>
        /// Wraps a constant true, so initialization always reports success.
        /// </summary>
        public async Task<bool> InitAsync(System.Action<int> progress)
        {
            return await Task.FromResult(true);
        }

        #endregion

        protected async Task<List<Document>> GetDocumentsAsync(int? timeoutForHeaders = null)
        {
            return await _documentService.GetAllAsync(timeoutForHeaders).ConfigureAwait(false);
        }

        /// <summary>
        /// Maps the size to the service's boolean: Big becomes true and Normal becomes false. Small
        /// and Smaller throw before any request is made.
        /// </summary>
        protected async Task<byte[]> GetDocumentThumbnailAsync(int documentId, ThumbnailType thumbnailType, int? timeoutForHeaders = null)
        {
            if (thumbnailType != ThumbnailType.Big && thumbnailType != ThumbnailType.Normal)
                throw new System.Exception("Only big and normal thumbnails are supported by the web service.");

            return await _documentService.GetDocumentThumbnailAsync(documentId, thumbnailType == ThumbnailType.Big, timeoutForHeaders).ConfigureAwait(false);
        }

        /// <summary>
        /// Writes a downloaded thumbnail under ThumbnailsSubfolder, in a folder named by the
        /// document id. For example, document 42 with "thumb.png" is written to
        /// ThumbnailsSubfolder/42/thumb.png.
        /// </summary>
        private async Task DirectSaveImage(int documentId, string imageName, ThumbnailType thumbnailType)
        {
            var path = Path.Combine(_specialFolders.ThumbnailsSubfolder, documentId.ToString(), imageName);
            var content = await GetDocumentThumbnailAsync(documentId, thumbnailType).ConfigureAwait(false);
            await _fileStoreAsync.WriteFileAsync(path, content).ConfigureAwait(false);
        }
    }
}
