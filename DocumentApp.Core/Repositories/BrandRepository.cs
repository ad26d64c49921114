/*
 * Returns all brands from the base repository sorted by ascending Id, so callers get a fixed order
 * whatever order the store returns.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using PRITEVIK.Mobile.Attributes;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;

namespace DocumentApp.Core.Repositories
{
	[AutoRegister]
	internal class BrandRepository : DokuAppRepository<Brand>, IBrandRepository
	{
		public async override Task<List<Brand>> GetAllAsync()
		{
			return (await base.GetAllAsync().ConfigureAwait(false)).OrderBy(c => c.Id).ToList();
		}
	}
}
