// Stands in for ModernHttpClient.NativeMessageHandler: the HTTP handler the app gives its HttpClient. On the
// device it is the platform's native stack; here the requests go through .NET's HttpClientHandler. A request that
// ends up at another host than it was sent to (a captive network's login page) fails with CaptiveNetworkException
// when the handler is made to throw on captive networks.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Threading;
using System.Threading.Tasks;

namespace ModernHttpClient
{
	public class NativeMessageHandler : HttpClientHandler
	{
		readonly bool _throwOnCaptiveNetwork;

		public NativeMessageHandler() : this(false, false)
		{
		}

		/// <param name="customSSLVerification">True: certificates are checked by
		/// ServicePointManager.ServerCertificateValidationCallback where one is set; false: by the platform.</param>
		/// <param name="cookieHandler">Where cookies are kept; null keeps them with the handler.</param>
		public NativeMessageHandler(bool throwOnCaptiveNetwork, bool customSSLVerification, NativeCookieHandler cookieHandler = null)
		{
			_throwOnCaptiveNetwork = throwOnCaptiveNetwork;
			if (cookieHandler != null)
				CookieContainer = cookieHandler.Cookies;
			if (customSSLVerification)
			{
				ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
				{
					var callback = ServicePointManager.ServerCertificateValidationCallback;
					return callback != null ? callback(request, certificate, chain, errors) : errors == SslPolicyErrors.None;
				};
			}
		}

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var sentTo = request.RequestUri;
			var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
			CheckCaptiveNetwork(sentTo, response);
			return response;
		}

		protected override HttpResponseMessage Send(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var sentTo = request.RequestUri;
			var response = base.Send(request, cancellationToken);
			CheckCaptiveNetwork(sentTo, response);
			return response;
		}

		void CheckCaptiveNetwork(Uri sentTo, HttpResponseMessage response)
		{
			var answeredBy = response.RequestMessage?.RequestUri;
			if (_throwOnCaptiveNetwork && sentTo != null && answeredBy != null
				&& !string.Equals(sentTo.Host, answeredBy.Host, StringComparison.OrdinalIgnoreCase))
			{
				response.Dispose();
				throw new CaptiveNetworkException(sentTo, answeredBy);
			}
		}
	}

	/// <summary>
	/// Stands in for ModernHttpClient.NativeCookieHandler: the cookies a handler sends and keeps.
	/// </summary>
	public class NativeCookieHandler
	{
		public CookieContainer Cookies { get; } = new CookieContainer();
	}

	/// <summary>
	/// Stands in for ModernHttpClient.CaptiveNetworkException: the request was answered by another host.
	/// </summary>
	public class CaptiveNetworkException : WebException
	{
		public CaptiveNetworkException(Uri sourceUri, Uri destinationUri)
			: base("Hostnames don't match, you are probably on a captive network: " + sourceUri + " -> " + destinationUri)
		{
			SourceUri = sourceUri;
			DestinationUri = destinationUri;
		}

		public Uri SourceUri { get; private set; }

		public Uri DestinationUri { get; private set; }
	}
}
