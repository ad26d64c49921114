/*
 * Has the same shape as the remote search contract: text goes in, a list of integer ids comes out,
 * and cancellation is optional.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Threading;

namespace DocumentApp.Core.Services.Contracts
{
    public interface ISearchProvider
    {
        Task<List<int>> SearchAsync (string text, CancellationToken? cancelToken =null);
    }
}
