using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Searches on the server while it can be reached; without a network, on the device. A
    /// timeout of the server search and a cancelled search are thrown to the caller.
    /// </summary>
    [AutoRegister]
    public class SearchService : ISearchService
    {
        private readonly IRemoteSearchService _remoteSearchService;
        private readonly ILocalSearchService _localSearchService;

        public SearchService(IRemoteSearchService remoteSearchService, ILocalSearchService localSearchService)
        {
            _remoteSearchService = remoteSearchService;
            _localSearchService = localSearchService;
        }

        public async Task<SearchResult> SearchAsync(string text, CancellationToken? cancelToken = null)
        {
            try
            {
                var ids = await _remoteSearchService.SearchAsync(text, cancelToken).ConfigureAwait(false);
                return new SearchResult { Ids = ids, IsOnlineSearch = true };
            }
            catch (NetworkException ex)
            {
                this.Info("Searching on the device: " + ex.Message);
            }

            // The database finds the titles, descriptions and project numbers; only the downloaded
            // documents it did not find there need their saved text read.
            var analyzeResult = await _localSearchService.DoDatabaseAnalyzeAsync(text).ConfigureAwait(false);
            var foundInContent = await _localSearchService.SearchFilesAsync(text, analyzeResult.ShouldProceedToContent, cancelToken).ConfigureAwait(false);
            return new SearchResult
            {
                Ids = analyzeResult.FoundInProperties.Concat(foundInContent).ToList(),
                IsOnlineSearch = false
            };
        }
    }
}
