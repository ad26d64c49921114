/*
 * Downloads the initial data zip and unpacks it into the InitialLoad folder, reporting one
 * combined progress scale across both phases. The download fills roughly 0 to 80 and extraction
 * fills the rest. An empty, null or failed download is retried recursively, and the method returns
 * false when every attempt fails or extraction throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Plugins;
using PRITEVIK.Mobile.Zip;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class InitialDataService : FileDownloadService, IInitialDataService
    {
        const string URL = "Initial?retina={0}&droid={1}";

        private readonly IDokuAppSpecialFolders _specialFolders;

        private readonly IZipHelper _zipHelper;

        /// <summary>
        /// Share of the progress scale given to the download; extraction gets the remaining 1 -
        /// 0.80.
        /// </summary>
        internal const float MAX_DOWNLOAD_PERCENT = .80f;

        public InitialDataService(
            IDokuappExternalHttpClient customClient,
            IConnectivityService connectivityService,
            IDokuAppSpecialFolders specialFolders,
            IZipHelper zipHelper) : base(customClient, connectivityService)
        {
            _specialFolders = specialFolders;
            _zipHelper = zipHelper;
        }

        public async Task<bool> DownloadAsync(bool retina, bool droid, CancellationToken token, Action<int> progress, int retry = 0)
        {
            var url = URL.FormatWith(retina, droid);
            byte[] data = new byte[0];
            // Shared by both progress callbacks so repeated values are not reported, even across
            // phases. -1 lets the first report, including 0, through.
            int progressValue = -1;

            Action<int> internalProgress = value =>
            {
                // Scales download progress into the download share: 50 becomes Truncate(50 × 0.8)
                // = 40, and 99 becomes Truncate(79.2) = 79.
                var newValue = (int)Math.Truncate(value * MAX_DOWNLOAD_PERCENT);
                if (progressValue != newValue)
                {
                    progressValue = newValue;
                    progress(newValue);
                }
            };

            try
            {
                data = await base.DownloadAsync(url, internalProgress, token).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                this.Error("Initial zip file could not be downloaded: " + ex);
                // A thrown download is treated like an empty one, so the retry check below handles
                // both.
                data = null;
            }

            bool succces = true;

            if (data == null || data.Length == 0)
            {
                // retry starts at 0, so there are up to three retries after the first try, four
                // attempts in all, each retry after a 500 ms pause. The recursive call's result is
                // returned directly, and its progressValue starts again at -1.
                if (retry < 3)
                {
                    this.Error("Initial zip file re-downloading [{0}]".FormatWith(retry + 1));

                    retry += 1;
                    await Task.Delay(500).ConfigureAwait(false);

                    return await DownloadAsync(retina, droid, token, progress, retry).ConfigureAwait(false);
                }
                else
                {
                    this.Error("Initial zip file could not be downloaded");
                    succces = false;
                }
            }

            if (!succces || data == null)
            {
                return false;
            }

            var maxRemainingPercent = 1 - MAX_DOWNLOAD_PERCENT;
            // Extraction progress is reported as an offset from this starting value of 80, adding
            // the extractor's value scaled by the remaining share.
            var currentPercent = (int)Math.Truncate(100 * MAX_DOWNLOAD_PERCENT);

            Action<int> extractionProgress = value =>
            {
                var newValue = currentPercent + (int)Math.Truncate(value * maxRemainingPercent);
                if (progressValue != newValue)
                {
                    progressValue = newValue;
                    progress(newValue);
                }
            };

            try
            {
                // Extraction failure returns false, even though the download succeeded.
                _zipHelper.Extract(data, _specialFolders.InitialLoad, extractionProgress);
            }
            catch (Exception ex)
            {
                this.Error("Unable to unzip initial zip file", ex);
                return false;
            }

            return true;
        }
    }
}
