/*
 * BookmarkFolder repository that adds an asynchronous delete by folder id, returning an int.
 */
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Data.Contracts;
using System.Threading.Tasks;

namespace DocumentApp.Core.Repositories.Contracts
{
    public interface IBookmarkFolderRepository : IRepository<BookmarkFolder>
    {
        Task<int> DeleteAsync(int bookmarkFolderId);
    }
}
