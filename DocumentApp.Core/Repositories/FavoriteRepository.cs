/*
 * Reads and deletes bookmarks in the Bookmark table, keyed by bookmark id, folder id and document
 * id. Most methods run raw SQL with positional parameters through the shared connection. Id lists
 * are read into DistinctHolder rows and then flattened to plain ints. Reads joined to Document
 * attach the document's title to each bookmark. RemoveOrphanedItems clears bookmarks whose
 * document row has gone.
 */
using PRITEVIK.Mobile.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Data.Models;
using DocumentApp.Core.Models.BusinessEntities;
using DocumentApp.Core.Repositories.Contracts;

namespace DocumentApp.Core.Repositories
{
    [AutoRegister]
    class FavoriteRepository : DokuAppRepository<Bookmark>, IBookmarkRepository
    {
        public async Task<int> DeleteAsync(int favoriteId)
        {
            // The returned count is the number of rows the delete affected, 0 if no bookmark has
            // this id; the same holds for the two deletes below.
            return await Helper.Connection.ExecuteAsync("delete from Bookmark where Id = ?", favoriteId).ConfigureAwait(false);
        }

        public async Task<int> DeleteByBookmarkFolderAsync(int bookmarkFolderId)
        {
            return await Helper.Connection.ExecuteAsync("delete from Bookmark where FolderId = ?", bookmarkFolderId).ConfigureAwait(false);
        }

        public async Task<int> DeleteByDocumentAndBookmarkFolderAsync(int documentId, int bookmarkFolderId)
        {
            return await Helper.Connection.ExecuteAsync("delete from Bookmark where DocumentId = ? and FolderId = ?", documentId, bookmarkFolderId).ConfigureAwait(false);
        }

        public async Task<List<int>> GetAllForBookmarkFolderAsync(int bookmarkFolderId)
        {
            // The column alias Result maps Id onto DistinctHolder's Result property, whose values
            // are then projected into a list of ints.
            return (await Helper.Connection.QueryAsync<DistinctHolder<int>>("select Id [Result] from Bookmark where FolderId = ?", bookmarkFolderId).ConfigureAwait(false)).Select(i => i.Result).ToList();
        }

        public async Task<List<int>> GetAllForDocumentAndBookmarkFolderAsync(int documentId, int bookmarkFolderId)
        {
            return (await Helper.Connection.QueryAsync<DistinctHolder<int>>("select Id [Result] from Bookmark where DocumentId = ? and FolderId = ?", documentId, bookmarkFolderId).ConfigureAwait(false)).Select(i => i.Result).ToList();
        }

        public async Task<Bookmark> GetAsync(int id)
        {
            // FirstOrDefaultAsync yields null when no bookmark has this id.
            return await Helper.Connection.Table<Bookmark>()
                  .Where(fav => fav.Id == id)
                  .FirstOrDefaultAsync()
                  .ConfigureAwait(false);
        }

        public async Task<List<BookmarkWithDocumentName>> GetBookmarksWithDocumentName()
        {
            // Document.Title is aliased to DocumentName to fill that property; the inner join
            // drops bookmarks whose document is missing.
            var query = "select f.*, d.Title as DocumentName from Bookmark f join Document d on f.DocumentId = d.Id";
            return await Helper.Connection.QueryAsync<BookmarkWithDocumentName>(query).ConfigureAwait(false);
        }

        public async Task<bool> Any()
        {
            // EXISTS returns 1 or 0, read as true or false. WHERE 1=1 matches every row, so the
            // result is true whenever the table has any bookmark.
            var query = "SELECT EXISTS(SELECT DocumentId FROM Bookmark WHERE 1=1 LIMIT 1);";
            return await Helper.Connection.ExecuteScalarAsync<bool>(query, NoQueryParameters).ConfigureAwait(false);
        }

        public async Task RemoveOrphanedItems()
        {
            // Deletes each bookmark whose DocumentId matches no Document id.
            await Helper.ExecAsync("delete from bookmark where DocumentId not in (select id from document)").ConfigureAwait(false);
        }
    }
}
