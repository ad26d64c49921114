/*
 * Loads only the document types that at least one document uses, querying the connection directly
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
	public class DocumentTypeRepository : DokuAppRepository<DocumentType>, IDocumentTypeRepository
	{
		/*
		 * Return all DocumentTypes that are used for 
		 * a Document 
		 * */
		private const string SQL_GET_TYPES =
		@"
select * from documenttype t
where exists (
	select 1 from document d
	inner join document_type dt on (dt.documentid = d.id)
	where dt.typeid=t.id
)";

		public async override Task<List<DocumentType>> GetAllAsync()
		{
			// The inner join on document means a document_type row whose documentid has no
			// document row does not count as use.
			var results = await Helper.Connection.QueryAsync<DocumentType>(
				SQL_GET_TYPES
			).ConfigureAwait(false);

			return results.OrderBy(c => c.Id).ToList();
		}
	}
}
