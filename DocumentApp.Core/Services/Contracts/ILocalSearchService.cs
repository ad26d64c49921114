/*
 * Contract for searching files locally that returns matching integer ids, plus an analysis of a
 * text against the database.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using DocumentApp.Core.Repositories;
using DocumentApp.Core.Repositories.Contracts;
using System.Threading;

namespace DocumentApp.Core.Services.Contracts
{
    public interface ILocalSearchService
    {
        /// <summary>
        /// Leaving out idList and cancelToken passes null for each.
        /// </summary>
        Task<List<int>> SearchFilesAsync (string text, List<int> idList = null, CancellationToken? cancelToken = null);
        Task<FTSAnalyzeResult> DoDatabaseAnalyzeAsync (string text);
    }
}
