/*
 * Contract for fetching all reference data in one asynchronous call, returned wrapped in a
 * ReferencesResult.
 */
using System.Net.Http;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using Newtonsoft.Json;
using PRITEVIK.Mobile.Infrastructure;
using Plugin.Settings.Abstractions;
using DocumentApp.Core.Services.Results;

namespace DocumentApp.Core.Services.Contracts
{
    public interface IReferencesService
    {
        /// <summary>
        /// timeoutForHeaders is nullable and becomes null when the caller leaves it out.
        /// </summary>
        Task<ReferencesResult> GetAllAsync(int? timeoutForHeaders = null);
    }
}
