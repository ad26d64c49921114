/*
 * Lists bookmark folders with a built-in entry first and deletes stored folders by Id, using the
 * base repository and its Helper against the app database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PRITEVIK.Mobile.Attributes;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;

namespace DocumentApp.Core.Repositories
{
	[AutoRegister]
	public class BookmarkFolderRepository : DokuAppRepository<BookmarkFolder>, IBookmarkFolderRepository
	{
		public async override Task<List<BookmarkFolder>> GetAllAsync()
		{
			var result = new List<BookmarkFolder>();

			// The built-in folder with Id 0 and the localized favorites name always comes first,
			// even when the base query returns null or nothing.
			result.Add(new BookmarkFolder
			{
				Id = 0,
				Name = Localization.BookmarkFolderMyFavorites
			});

			var folders = await base.GetAllAsync();

			if (folders != null)
			{
                result.AddRange(folders);
			}

			return result;
		}

		public async Task<int> DeleteAsync(int bookmarkFolderId)
		{
			return await Helper.ExecAsync(
				"delete from BookmarkFolder where Id = ?",
				new object[] { bookmarkFolderId }
			).ConfigureAwait(false);
		}
	}
}
