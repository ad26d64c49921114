/*
 * Contract for an initial download that takes two boolean flags, a cancellation token, a progress
 * callback and a retry count.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using DocumentApp.Core.Models;
using DocumentApp.Core.Services.Contracts;

namespace DocumentApp.Core.Services
{
    public interface IInitialDataService
    {
        /// <summary>
        /// retry is 0 when the caller leaves it out.
        /// </summary>
        Task<bool> DownloadAsync (
            bool retina,
            bool droid,
            CancellationToken token,
            Action<int> progress,
            int retry = 0);
    }
}
