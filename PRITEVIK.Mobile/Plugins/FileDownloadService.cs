/*
 * Downloads the contents of a URL as a byte array by passing the request to the GetAsync method
 * inherited from BaseService, along with the caller's cancellation token and progress callback.
 */
using System;
using System.Net.Http;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Plugins;
using System.Threading.Tasks;
using Plugin.Settings;
using Newtonsoft.Json;
using System.Threading;
using Plugin.Settings.Abstractions;


namespace PRITEVIK.Mobile.Plugins
{
    [AutoRegister]
    public class FileDownloadService : BaseService, IFileDownloadService
    {
        /// <summary>
        /// Both dependencies go straight to BaseService, and this class keeps no state of its own.
        /// </summary>
        public FileDownloadService(IExternalHttpClient customClient, IConnectivityService connectivityService) : base(customClient, connectivityService)
        {
        }

        public async Task<byte[]> DownloadAsync(string url, Action<int> progress, CancellationToken token)
        {
            return await GetAsync<byte[]>(url, token, null, new ServiceProgress(progress, null));
        }
    }
}
