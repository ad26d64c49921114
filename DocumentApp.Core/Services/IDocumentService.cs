using DocumentApp.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Document service.
    /// </summary>
    public interface IDocumentService
    {
        /// <summary>
        /// Returns all documents
        /// </summary>
        /// <param name="timeoutForHeaders">The timeout for headers.</param>
        /// <returns></returns>
        Task<List<Document>> GetAllAsync(int? timeoutForHeaders = null);

        /// <summary>
        /// Gets document by its id.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <returns></returns>
        Task<Document> GetDocumentByIdAsync(int documentId);

        /// <summary>
        /// Gets document thumbnail from web API.
        /// </summary>
        /// <param name="documentId">The document.</param>
        /// <param name="big">if set to <c>true</c> [big].</param>
        /// <param name="timeoutForHeaders">The timeout for headers.</param>
        /// <returns></returns>
        Task<byte[]> GetDocumentThumbnailAsync(int documentId, bool big, int? timeoutForHeaders = null);

        /// <summary>
        /// Gets document content (HTML) with removed comments etc.
        /// </summary>
        /// <param name="documentId">The document.</param>
        /// <param name="timeoutForHeaders">The timeout for headers.</param>
        /// <returns></returns>
        Task<string> GetContentAsync(int documentId, int? timeoutForHeaders = null);
    }
}
