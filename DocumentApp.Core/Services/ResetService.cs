/*
 * Wipes all local data. It deletes bookmark folders, then bookmarks, the cart, document relations
 * and documents. It then clears the documents provider's cached items, filter, search and initial
 * brand filter, and deletes the download, initial-load, bookmark-thumbnail, PDF, text and
 * thumbnail folders. Database work comes first and folder deletion last. [AutoRegister] marks the
 * class for automatic registration.
 */
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.IO;
using System.Linq;
using System.Threading.Tasks;
using DocumentApp.Core.Helpers;
using PRITEVIK.Mobile.Data.Contracts;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class ResetService : IResetService
    {
        private readonly IDocumentCartRepository _documentCartRepo;
        private readonly IBookmarkRepository _bookmarkRepo;
        private readonly IBookmarkService _bookmarkService;
        private readonly IBookmarkFolderRepository _bookmarksFolderRepo;
        private readonly IDocumentRepository _documentRepo;
        private readonly IDocumentsProvider _documentsProvider;
        private readonly IDokuAppSpecialFolders _specialFolders;
        private readonly IFileStore _fileStore;

        public ResetService(IDocumentCartRepository documentCartRepo, IBookmarkRepository bookmarkRepo, IBookmarkService bookmarkService, IBookmarkFolderRepository bookmarksFolderRepo, IDocumentRepository documentRepo, IDocumentsProvider documentsProvider, IDokuAppSpecialFolders specialFolders, IFileStore fileStore)
        {
            _documentCartRepo = documentCartRepo;
            _bookmarkRepo = bookmarkRepo;
            _bookmarkService = bookmarkService;
            _bookmarksFolderRepo = bookmarksFolderRepo;
            _documentRepo = documentRepo;
            _documentsProvider = documentsProvider;
            _specialFolders = specialFolders;
            _fileStore = fileStore;
        }

        public async Task ResetAll()
        {
            // Each count check skips the delete call when the table is already empty.
            if (await _bookmarksFolderRepo.GetCountAsync().ConfigureAwait(false) > 0)
            {
                await _bookmarksFolderRepo.DeleteAllAsync().ConfigureAwait(false);
            }

            // Bookmarks go through IBookmarkService.RemoveMultipleAsync with every bookmark id,
            // not a plain table delete. So all entities are loaded first to collect their ids.
            if (await _bookmarkRepo.GetCountAsync().ConfigureAwait(false) > 0)
            {
                var items = await _bookmarkRepo.GetAllAsync().ConfigureAwait(false);
                await _bookmarkService.RemoveMultipleAsync(items.Select(b => b.Id).ToList()).ConfigureAwait(false);
            }

            if (await _documentCartRepo.CountItemsAsync().ConfigureAwait(false) > 0)
            {
                await _documentCartRepo.DeleteAllAsync().ConfigureAwait(false);
            }

            // Document relations are removed before the documents themselves. This call runs even
            // when the document count is zero.
            await _documentRepo.RemoveAllDependenciesAsync();
            if (await _documentRepo.GetCountAsync().ConfigureAwait(false) > 0)
            {
                await _documentRepo.DeleteAllAsync().ConfigureAwait(false);
            }

            // Filter and search state and the cached items still point at the deleted documents,
            // so they are reset after the tables are emptied. The cache is dropped, as before the
            // first load, so the first read after the next sync loads the synced documents.
            _documentsProvider.OriginalItems = null;
            _documentsProvider.ResetFilter();
            _documentsProvider.ResetSearch();
            _documentsProvider.InitialFilterBrandId = null;

            //Delete folders 
            DeleteFolderIfExists(_specialFolders.InitialLoad);
            // Each folder is deleted recursively, and only if it exists.
            DeleteFolderIfExists(_specialFolders.DownloadsFolderPath);
            DeleteFolderIfExists(_specialFolders.BookmarkThumbnails);
            DeleteFolderIfExists(_specialFolders.BookmarkThumbnails);
            DeleteFolderIfExists(_specialFolders.PdfsSubfolder);
            DeleteFolderIfExists(_specialFolders.TextsSubfolder);
            DeleteFolderIfExists(_specialFolders.ThumbnailsSubfolder);

        }

        /// <summary>
        /// Checks for the folder first, so a missing path is a no-op. Passing true deletes the
        /// contents along with the folder.
        /// </summary>
        private void DeleteFolderIfExists(string path)
        {
            if (_fileStore.FolderExists(path))
                _fileStore.DeleteFolder(path, true);
        }
    }
}
