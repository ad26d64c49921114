/*
 * Contract for a remote text search that returns matching integer ids and can optionally be
 * cancelled.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Threading;

namespace DocumentApp.Core.Services.Contracts
{
    public interface IRemoteSearchService
    {
        Task<List<int>> SearchAsync (string text, CancellationToken? cancelToken =null);
    }
}
