/*
 * Contract for bookmark removal and moving. Removals by single id, by id list, by folder, or by
 * document and folder return BookmarkRemoveResult, which pairs an int deletion result with whether
 * any bookmark remains. Thumbnail file names and thumbnail removal are keyed by bookmark id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Helpers
{
    public struct BookmarkRemoveResult
    {
        public int DeletionResult;
        public bool AnyBookmarkLeft;
    }
    public interface IBookmarkService
    {
        string GetThumbnailFileName(int bookmarkId);

        Task<BookmarkRemoveResult> RemoveAllAsync(int documentId, int bookmarkFolderId);

        Task<BookmarkRemoveResult> RemoveAsync(int bookmarkId);

        void RemoveThumbnail(int bookmarkId);

        Task<BookmarkRemoveResult> RemoveAllAsync(int bookmarkFolderId);

        Task<BookmarkRemoveResult> RemoveMultipleAsync(List<int> bookmarkIds);

        Task MoveBookmarksToBookmarkFolderAsync(List<int> bookmarkIds, int bookmarkFolderId);
    }
}
