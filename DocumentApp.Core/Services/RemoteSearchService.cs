/*
 * Sends the search text to the server as a query parameter and returns the ids of the documents
 * the server matched.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// The server's search over titles, descriptions and the text of every document, downloaded
    /// or not.
    /// </summary>
    [AutoRegister]
    public class RemoteSearchService : BaseService, IRemoteSearchService
    {
        public RemoteSearchService(IDokuappExternalHttpClient customClient, IConnectivityService connectivityService) : base(customClient, connectivityService)
        { }

        private const string URL = "search/?text={0}";

        public async Task<List<int>> SearchAsync(string text, CancellationToken? cancelToken = null)
        {
            // A null text is sent as empty, and EscapeDataString encodes spaces, ampersands and
            // the like, so "a&b" arrives as text=a%26b; without a token the search cannot be
            // cancelled.
            return await base.GetAsync<List<int>>(URL.FormatWith(Uri.EscapeDataString(text ?? string.Empty)), cancelToken ?? CancellationToken.None)
                .ConfigureAwait(false);
        }
    }
}
