/*
 * Deletes and moves bookmarks while keeping each bookmark's thumbnail in step with its row; the
 * thumbnail is a "<id>.png" file under the bookmark thumbnails special folder. Every remove path
 * first collects the affected ids and deletes their thumbnails through the file store. It then
 * deletes the rows and asks the repository whether any bookmark is left, returning that in a
 * BookmarkRemoveResult. Moving bookmarks works on one in-memory snapshot of all bookmarks.
 */
using System.Collections.Generic;
using DocumentApp.Core.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.IO;

namespace DocumentApp.Core.Helpers
{
    [AutoRegister]
    public class BookmarkService : IBookmarkService
    {
        private readonly IBookmarkRepository _bookmarkRepository;
        private readonly IBookmarkFolderRepository _bookmarkFolderRepository;
        private readonly IFileStore _fileStore;

        private readonly IDokuAppSpecialFolders _specialFolders;

        public BookmarkService(IBookmarkRepository bookmarkRepository,
            IDokuAppSpecialFolders specialFolders,
            IBookmarkFolderRepository bookmarkFolderRepository,
            IFileStore fileStore)
        {
            _bookmarkRepository = bookmarkRepository;
            _specialFolders = specialFolders;
            _bookmarkFolderRepository = bookmarkFolderRepository;
            _fileStore = fileStore;
        }

        /// <summary>
        /// Builds the thumbnail path for a bookmark id; for example, id 42 gives "42.png" combined
        /// with the thumbnail folder path.
        /// </summary>
        public string GetThumbnailFileName(int bookmarkId)
        {
            return GetThumbnailFileName(bookmarkId, "{0}.png");
        }

        /// <summary>
        /// The ids are read before the rows are deleted, because the folder query would return
        /// nothing afterwards. The object initializer awaits the delete before Any, so
        /// AnyBookmarkLeft reflects the state after deletion.
        /// </summary>
        public async Task<BookmarkRemoveResult> RemoveAllAsync(int bookmarkFolderId)
        {
            var bookmarkIds = await _bookmarkRepository.GetAllForBookmarkFolderAsync(bookmarkFolderId);

            bookmarkIds.ForEach(this.RemoveThumbnail);

            var bookmarkRemoveResult = new BookmarkRemoveResult()
            {
                DeletionResult = await _bookmarkRepository.DeleteByBookmarkFolderAsync(bookmarkFolderId),
                AnyBookmarkLeft = await _bookmarkRepository.Any()
            };

            // The folder record is deleted only for a positive id; for 0 or below, only the
            // bookmarks are removed.
            if (bookmarkFolderId > 0)
            {
                await this._bookmarkFolderRepository.DeleteAsync(bookmarkFolderId);
            }

            return bookmarkRemoveResult;
        }

        /// <summary>
        /// Follows the same sequence as the folder-wide removal, but only for one document's
        /// bookmarks in that folder, and the folder record is kept.
        /// </summary>
        public async Task<BookmarkRemoveResult> RemoveAllAsync(int documentId, int bookmarkFolderId)
        {
            var bookmarkIds = await _bookmarkRepository.GetAllForDocumentAndBookmarkFolderAsync(documentId, bookmarkFolderId);

            bookmarkIds.ForEach(this.RemoveThumbnail);

            return new BookmarkRemoveResult()
            {
                DeletionResult = await _bookmarkRepository.DeleteByDocumentAndBookmarkFolderAsync(documentId, bookmarkFolderId),
                AnyBookmarkLeft = await _bookmarkRepository.Any()
            };
        }

        public async Task<BookmarkRemoveResult> RemoveAsync(int bookmarkId)
        {
            RemoveThumbnail(bookmarkId);
            var deletionResult = await _bookmarkRepository.DeleteAsync(bookmarkId);
            var anyBookmarkLeft = await _bookmarkRepository.Any();
            return new BookmarkRemoveResult()
            {
                DeletionResult = deletionResult,
                AnyBookmarkLeft = anyBookmarkLeft
            };
        }

        /// <summary>
        /// A null list deletes nothing but still reports whether any bookmarks remain.
        /// DeletionResult is not set here and keeps its default.
        /// </summary>
        public async Task<BookmarkRemoveResult> RemoveMultipleAsync(List<int> bookmarkIds)
        {
            var bookmarkRemoveResult = new BookmarkRemoveResult();

            if (bookmarkIds != null)
            {
                foreach (var bookmarkId in bookmarkIds)
                {
                    RemoveThumbnail(bookmarkId);
                    await _bookmarkRepository.DeleteAsync(bookmarkId);
                }
            }

            bookmarkRemoveResult.AnyBookmarkLeft = await _bookmarkRepository.Any();

            return bookmarkRemoveResult;
        }

        public async Task MoveBookmarksToBookmarkFolderAsync(List<int> bookmarkIds, int bookmarkFolderId)
        {
            // One snapshot is loaded and changed in place, so later ids in the same call see
            // earlier moves.
            var bookmarks = await _bookmarkRepository.GetAllAsync();

            foreach (var bookmarkId in bookmarkIds)
            {
                var bookmark = bookmarks.FirstOrDefault(e => e.Id == bookmarkId);
                if (bookmark != null)
                {
                    // A bookmark whose document and page already have another bookmark in the
                    // target folder is deleted rather than moved. Example: ids 5 and 7 both mark
                    // page 10 of document 3 and are moved to an empty folder 2. Bookmark 5 moves
                    // and gets FolderId 2 in the snapshot, so 7 then matches it and is deleted.
                    // Ids not in the snapshot are skipped.
                    if (bookmarks.Any(e => e.Id != bookmark.Id && e.DocumentId == bookmark.DocumentId && e.Page == bookmark.Page && e.FolderId == bookmarkFolderId))
                    {
                        await _bookmarkRepository.DeleteAsync(bookmarkId);
                    }
                    else
                    {
                        bookmark.FolderId = bookmarkFolderId;
                        await _bookmarkRepository.UpdateAsync(bookmark);
                    }
                }

            }
        }

        /// <summary>
        /// Public, so a caller can drop a single thumbnail; if the file does not exist, nothing is
        /// deleted.
        /// </summary>
        public void RemoveThumbnail(int id)
        {
            var fileLocation = GetThumbnailFileName(id);
            if (_fileStore.Exists(fileLocation))
            {
                _fileStore.DeleteFile(fileLocation);
            }
        }

        private string GetThumbnailFileName(int bookmarkId, string fileNameFormat)
        {
            return Path.Combine(
                _specialFolders.BookmarkThumbnails, fileNameFormat.FormatWith(bookmarkId));
        }
    }
}
