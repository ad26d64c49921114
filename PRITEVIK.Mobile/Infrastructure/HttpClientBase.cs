/*
 * Base for HTTP service clients. The constructor gets a platform-specific message handler from the
 * mobile helper and wraps it in one HttpClient that asks for JSON and times out after three
 * minutes. Subclasses use that client through CustomizedHttpClient. Dispose releases the client
 * and then the handler, and runs only once.
 */
namespace PRITEVIK.Mobile.Infrastructure
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using PRITEVIK.Mobile.Infrastructure.Contracts;

    public abstract class HttpClientBase : IDisposable
    {
        /// <summary>
        /// Set after the first disposal, so any later call to Dispose returns at once.
        /// </summary>
        bool disposed;

        protected readonly HttpMessageHandler httpHandler;
        protected readonly IBaseAppSettings settings;

        public HttpClientBase(IBaseAppSettings appSettings, IMobileFrameworkHelper mobileFrameworkHelper, 
            bool followAutoRedirect = false, bool throwOnCaptiveNetwork = true)
        {
            settings = appSettings;
            // Both flags go to the platform handler unchanged; by default redirects are not
            // followed.
            httpHandler = mobileFrameworkHelper.GetPlatformHttpMessageHandler(followAutoRedirect, throwOnCaptiveNetwork);

            var customizedHttpClient = new HttpClient(httpHandler);
            this.CustomizedHttpClient = customizedHttpClient;
            customizedHttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // 180 seconds applies to every request sent through this client.
            customizedHttpClient.Timeout = new TimeSpan(0, 0, 180); // seconds
        }

        public abstract bool IsExternalService
        {
            get;
        }

        public virtual string ApiUrl
        {
            get
            {
                // Null unless a subclass overrides it.
                return null;
            }
        }

        public HttpClient CustomizedHttpClient
        {
            get; private set;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            // The client and handler are released only when disposing is true, as on the call from
            // the public Dispose.
            if (disposing)
            {
                this.CustomizedHttpClient.Dispose();
                httpHandler.Dispose();
            }

            disposed = true;
        }
    }
}
