using DocumentApp.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Contains all service methods managing document types.
    /// </summary>
    public interface IDocumentTypeService
    {
        /// <summary>
        /// Returns all document types from web API.
        /// </summary>
        /// <param name="timeoutForHeaders">The timeout for headers.</param>
        /// <returns></returns>
        Task<List<DocumentType>> GetAllAsync(int? timeoutForHeaders = null);
    }
}
