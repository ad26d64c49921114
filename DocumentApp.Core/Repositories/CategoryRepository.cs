/*
 * Loads only the categories that at least one document uses, querying the connection directly
 * instead of the base listing, and returns them sorted by Id.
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
	public class CategoryRepository : DokuAppRepository<Category>, ICategoryRepository
	{
		/*
		 * Return all Categories that are used for 
		 * a Document 
		 * */
		private const string SQL_GET_CATEGORIES = 
		@"
select * from category c
where exists (
	select 1 from document d
	inner join document_category dc on (dc.documentid = d.id)
	where dc.categoryid=c.id
)";

		public async override Task<List<Category>> GetAllAsync()
		{
			// The inner join on document means a document_category row whose documentid has no
			// document row does not count as use.
			var results = await Helper.Connection.QueryAsync<Category>(
				SQL_GET_CATEGORIES
			).ConfigureAwait(false);

			return results.OrderBy(c => c.Id).ToList();
		}
	}
}
