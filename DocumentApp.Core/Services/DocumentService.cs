using System.Collections.Generic;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class DocumentService : BaseService, IDocumentService
    {
        public DocumentService(IDokuappExternalHttpClient customClient, IConnectivityService connectivityService) : base(customClient, connectivityService)
        { }

        private const string URL = "documents/";
        private const string DOCUMENT_URL = "documents/{0}";
        private const string THUMBNAIL_URL = "documents/{0}/thumbnail?big={1}";
        private const string CONTENT_URL = "documents/{0}/content";

        public async Task<List<Document>> GetAllAsync(int? timeoutForHeaders = null)
        {
            return await base.GetAsync<List<Document>>(URL, timeoutForHeaders: timeoutForHeaders)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The document, or null when the server does not have it or refuses it (a deep link to an
        /// unknown id). Network failures and timeouts are thrown.
        /// </summary>
        public async Task<Document> GetDocumentByIdAsync(int documentId)
        {
            try
            {
                return await base.GetAsync<Document>(DOCUMENT_URL.FormatWith(documentId))
                    .ConfigureAwait(false);
            }
            catch (ServerException ex)
            {
                this.Warning("No document {0}".FormatWith(documentId), ex);
                return null;
            }
        }

        /// <summary>
        /// The image bytes, or null when the server has no thumbnail for the document or refuses
        /// it: the caller then marks the document to ask again on a later sync. Network failures
        /// and timeouts are thrown.
        /// </summary>
        public async Task<byte[]> GetDocumentThumbnailAsync(int documentId, bool big, int? timeoutForHeaders = null)
        {
            try
            {
                var data = await base.GetAsync<byte[]>(THUMBNAIL_URL.FormatWith(documentId, big), timeoutForHeaders: timeoutForHeaders)
                    .ConfigureAwait(false);
                return data != null && data.Length > 0 ? data : null;
            }
            catch (ServerException ex)
            {
                this.Warning("No thumbnail for document {0}".FormatWith(documentId), ex);
                return null;
            }
        }

        /// <summary>
        /// The document's text as the server extracted it, for the offline search.
        /// </summary>
        public async Task<string> GetContentAsync(int documentId, int? timeoutForHeaders = null)
        {
            return await base.GetAsync<string>(CONTENT_URL.FormatWith(documentId), timeoutForHeaders: timeoutForHeaders)
                .ConfigureAwait(false);
        }
    }
}
