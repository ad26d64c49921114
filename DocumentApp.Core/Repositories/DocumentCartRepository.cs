/*
 * Keeps a cart of documents in the DocumentCart table, where each row pairs a document id with the
 * local time it was added. AddAsync does no duplicate check of its own, and CheckExistsAsync tests
 * for an existing row. The cart's documents are read back by joining DocumentCart to Document.
 * Rows are removed either by row object or by document id.
 */
using PRITEVIK.Mobile.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;

namespace DocumentApp.Core.Repositories
{
    [AutoRegister]
    public class DocumentCartRepository : DokuAppRepository<DocumentCart>, IDocumentCartRepository
    {
        public async Task<int> AddAsync(int documentId)
        {
            var item = new DocumentCart()
            {
                DocumentId = documentId,
                DateAdded = DateTime.Now
            };
            // Returns the integer result of the base class insert of the new row.
            return await InsertAsync(item).ConfigureAwait(false);
        }

        public async Task<bool> CheckExistsAsync(int documentId)
        {
            // FindAsync gives the first matching row or null, so any cart row for this document
            // makes the result true.
            return await Helper.Connection.FindAsync<DocumentCart>(p => p.DocumentId == documentId) != null;
        }

        public async Task<int> DeleteAsync(DocumentCart documentCart)
        {
            return await Helper.Connection.DeleteAsync(documentCart).ConfigureAwait(false);
        }

        public async Task<List<Document>> GetDocuments()
        {
            // The inner join yields one Document per cart row, so a document added twice comes
            // back twice, and cart rows whose document no longer exists are left out.
            var query = "select d.* from Document d join DocumentCart s on d.Id = s.DocumentId";
            return await Helper.Connection.QueryAsync<Document>(query, NoQueryParameters).ConfigureAwait(false);
        }

        public async Task<uint> CountItemsAsync()
        {
            var query = "select COUNT(*) from DocumentCart";
            // Counts cart rows, not distinct documents.
            return await Helper.Connection.ExecuteScalarAsync<uint>(query, NoQueryParameters).ConfigureAwait(false);
        }

        public async Task<int> DeleteAsync(int documentId)
        {
            // Unlike the overload taking a row object, this removes every cart row for the
            // document, with documentId as the single positional parameter.
            var query = "delete from DocumentCart where DocumentId = ?";
            return await Helper.ExecAsync(query, documentId).ConfigureAwait(false);
        }
    }
}
