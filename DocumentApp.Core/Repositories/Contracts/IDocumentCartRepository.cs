/*
 * Document cart repository keyed by document id. It supports add, existence check, delete by
 * entity or by id, an item count returned as uint, and listing the Document entities in the cart.
 */
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Data.Contracts;
using System.Threading.Tasks;

namespace DocumentApp.Core.Repositories.Contracts
{
    public interface IDocumentCartRepository : IRepository<DocumentCart>
    {
        Task<int> AddAsync(int documentId);

        Task<bool> CheckExistsAsync(int documentId);

        Task<int> DeleteAsync(DocumentCart documentCart);

        Task<System.Collections.Generic.List<Document>> GetDocuments();

        Task<uint> CountItemsAsync();

        Task<int> DeleteAsync(int documentId);
    }
}
