using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using OkHttp;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Plugins;

namespace PRITEVIK.Mobile.Droid.Plugins
{
    /// <summary>
    /// The Android file download: the file is fetched with OkHttp, whose network interceptor wraps
    /// the response body in a ProgressResponseBody, so the percentage read is reported while the
    /// bytes come in and the token stops the reading. A relative URL is taken from the client's
    /// ApiUrl, and the client's default headers (the country) go along, as with the shared
    /// FileDownloadService. Failures are those of FileDownloadService: NetworkException,
    /// RequestTimedOutException, ServerException, OperationCanceledException.
    /// </summary>
    public class AndroidFileDownloadService : IFileDownloadService
    {
        private readonly IExternalHttpClient _client;

        public AndroidFileDownloadService(IExternalHttpClient client)
        {
            _client = client;
        }

        public async Task<byte[]> DownloadAsync(string url, Action<int> progress, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();

            // Each whole percentage is reported once; a body of unknown length reports only 100 at
            // its end.
            int lastPercentage = -1;
            var progressListener = new ProgressListener((bytesRead, contentLength, done) =>
            {
                int percentage = done ? 100 : contentLength > 0 ? (int)(bytesRead * 100 / contentLength) : -1;
                if (percentage >= 0 && percentage != lastPercentage)
                {
                    lastPercentage = percentage;
                    progress?.Invoke(percentage);
                }
            });

            var okHttpClient = new OkHttpClient.Builder()
                .AddNetworkInterceptor(new ProgressInterceptor(progressListener, token))
                .ReadTimeout(_client.CustomizedHttpClient.Timeout)
                .Build();

            var requestBuilder = new Request.Builder().Url(BuildUrl(url)).Get();
            foreach (var header in _client.CustomizedHttpClient.DefaultRequestHeaders)
            {
                foreach (var value in header.Value)
                {
                    requestBuilder.AddHeader(header.Key, value);
                }
            }

            var call = okHttpClient.NewCall(requestBuilder.Build());
            using (token.Register(call.Cancel))
            {
                try
                {
                    using (var response = await call.ExecuteAsync().ConfigureAwait(false))
                    {
                        if (!response.IsSuccessful)
                        {
                            throw new ServerException("{0} {1} for {2}".FormatWith(response.Code(), response.Message(), url));
                        }

                        return response.Body().Bytes();
                    }
                }
                catch (IOException) when (token.IsCancellationRequested)
                {
                    throw new OperationCanceledException(token);
                }
                catch (IOException ex) when (ex.Message == "timeout")
                {
                    throw new RequestTimedOutException();
                }
                catch (IOException ex)
                {
                    this.Warning("Download of {0} failed".FormatWith(url), ex);
                    throw new NetworkException(new BrarorenNetworkStatus { NetworkStatus = NetworkStatus.NotReachable });
                }
            }
        }

        private string BuildUrl(string url)
        {
            Uri absolute;
            if (Uri.TryCreate(url, UriKind.Absolute, out absolute) && absolute.Scheme.StartsWith("http", StringComparison.Ordinal))
            {
                return url;
            }

            var apiUrl = _client.ApiUrl;
            if (string.IsNullOrEmpty(apiUrl))
            {
                throw new InvalidOperationException("No API address is set for the relative URL " + url);
            }

            return new Uri(new Uri(apiUrl.EndsWith("/", StringComparison.Ordinal) ? apiUrl : apiUrl + "/"), url).ToString();
        }

        /// <summary>
        /// Puts the progress reporting body in place of the body the network gave.
        /// </summary>
        private class ProgressInterceptor : IInterceptor
        {
            private readonly ProgressListener _progressListener;
            private readonly CancellationToken _token;

            public ProgressInterceptor(ProgressListener progressListener, CancellationToken token)
            {
                _progressListener = progressListener;
                _token = token;
            }

            public Response Intercept(IInterceptorChain chain)
            {
                var originalResponse = chain.Proceed(chain.Request());
                return originalResponse.NewBuilder()
                    .Body(new ProgressResponseBody(originalResponse.Body(), _progressListener, _token))
                    .Build();
            }
        }
    }
}
