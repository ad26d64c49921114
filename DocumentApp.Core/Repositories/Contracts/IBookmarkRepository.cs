/*
 * Bookmark repository contract. It adds id-based get and delete, a join of bookmarks with their
 * document names, and bulk deletes by folder or by document and folder. It also has an existence
 * check and removal of orphaned items.
 */
using DocumentApp.Core.Models;
using DocumentApp.Core.Models.BusinessEntities;
using PRITEVIK.Mobile.Data.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Repositories.Contracts
{
    public interface IBookmarkRepository : IRepository<Bookmark>
    {
        Task<int> DeleteAsync(int bookmarkId);

        Task<Bookmark> GetAsync(int id);

        Task<List<BookmarkWithDocumentName>> GetBookmarksWithDocumentName();

        /// <summary>
        /// These lookups return plain id lists, not entities. The same List&lt;int&gt; shape is
        /// what IBookmarkService.RemoveMultipleAsync and MoveBookmarksToBookmarkFolderAsync take.
        /// </summary>
        Task<List<int>> GetAllForBookmarkFolderAsync(int bookmarkFolderId);

        Task<List<int>> GetAllForDocumentAndBookmarkFolderAsync(int documentId, int bookmarkFolderId);

        /// <summary>
        /// Verifying if there is any item in the table
        /// </summary>
        /// <returns></returns>
        Task<bool> Any();

        /// <summary>
        /// Delete all document bookmarks
        /// </summary>
        Task<int> DeleteByBookmarkFolderAsync(int bookmarkFolderId);

        Task<int> DeleteByDocumentAndBookmarkFolderAsync(int documentId, int bookmarkFolderId);

        Task RemoveOrphanedItems();
    }
}
