/*
 * Fetches every document type from the server's types/ path in one GET through BaseService, using
 * the client given to the constructor.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class DocumentTypeService : BaseService, IDocumentTypeService
    {
        public DocumentTypeService(IDokuappExternalHttpClient customClient, IConnectivityService connectivityService) : base(customClient, connectivityService)
        { }

        private const string URL = "types/";

        public async Task<List<DocumentType>> GetAllAsync(int? timeoutForHeaders = null)
        {
            // timeoutForHeaders is handed to GetAsync unchanged, null included;
            // ConfigureAwait(false) lets the result continue off the caller's context.
            return await base.GetAsync<List<DocumentType>>(URL, timeoutForHeaders: timeoutForHeaders)
                .ConfigureAwait(false);
        }
    }
}
