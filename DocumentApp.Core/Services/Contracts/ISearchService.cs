/*
 * Contract for a text search that returns a SearchResult model rather than a raw list of ids.
 */
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories;
using System.Threading;

namespace DocumentApp.Core.Services.Contracts
{
    public interface ISearchService
    {
        Task<SearchResult> SearchAsync (string text, CancellationToken? cancelToken = null);
    }

}
