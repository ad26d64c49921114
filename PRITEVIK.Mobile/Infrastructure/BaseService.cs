using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Infrastructure
{
	/// <summary>
	/// Base of the services that GET from the server through an IHttpClient. A relative URL is
	/// taken from the client's ApiUrl. A byte[] result is the raw body; any other result type is
	/// read from JSON.
	/// Failures: NetworkException when the network is not usable, RequestTimedOutException when
	/// the server does not answer in time, ServerException for an error status, and
	/// OperationCanceledException when the caller cancels.
	/// </summary>
	public abstract class BaseService
	{
		private const int BUFFER_SIZE = 81920;

		protected readonly IHttpClient _client;
		protected readonly IConnectivityService _connectivityService;

		protected BaseService(IHttpClient client, IConnectivityService connectivityService)
		{
			_client = client;
			_connectivityService = connectivityService;
		}

		/// <summary>
		/// timeoutForHeaders, in seconds, limits the wait for the response headers; null leaves the
		/// client's own timeout. progress receives the download progress of the body.
		/// </summary>
		protected Task<T> GetAsync<T>(string url, CancellationToken cancellationToken = default(CancellationToken),
			int? timeoutForHeaders = null, IServiceProgress progress = null)
		{
			return SendAsync<T>(url, null, cancellationToken, timeoutForHeaders, progress);
		}

		/// <summary>
		/// POSTs data as JSON; the answer is read and the failures are reported as for GetAsync.
		/// </summary>
		protected Task<T> PostAsync<T>(string url, object data, CancellationToken cancellationToken = default(CancellationToken),
			int? timeoutForHeaders = null)
		{
			var content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
			return SendAsync<T>(url, content, cancellationToken, timeoutForHeaders, null);
		}

		private async Task<T> SendAsync<T>(string url, HttpContent requestContent, CancellationToken cancellationToken,
			int? timeoutForHeaders, IServiceProgress progress)
		{
			await EnsureNetworkAsync(cancellationToken).ConfigureAwait(false);

			using (requestContent)
			using (var response = await SendAsync(BuildUri(url), requestContent, cancellationToken, timeoutForHeaders).ConfigureAwait(false))
			{
				if (!response.IsSuccessStatusCode)
				{
					var error = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
					throw new ServerException("{0} {1} for {2}: {3}".FormatWith((int)response.StatusCode, response.ReasonPhrase, url, error));
				}

				var content = await ReadContentAsync(response, cancellationToken, progress).ConfigureAwait(false);
				if (typeof(T) == typeof(byte[]))
				{
					return (T)(object)content;
				}

				using (var reader = new StreamReader(new MemoryStream(content)))
				{
					return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
				}
			}
		}

		private Uri BuildUri(string url)
		{
			Uri absolute;
			if (Uri.TryCreate(url, UriKind.Absolute, out absolute) && !string.IsNullOrEmpty(absolute.Scheme) && absolute.Scheme.StartsWith("http"))
			{
				return absolute;
			}

			var apiUrl = _client.ApiUrl;
			if (string.IsNullOrEmpty(apiUrl))
			{
				throw new InvalidOperationException("No API address is set for the relative URL " + url);
			}

			return new Uri(new Uri(apiUrl.EndsWith("/") ? apiUrl : apiUrl + "/"), url);
		}

		private async Task EnsureNetworkAsync(CancellationToken cancellationToken)
		{
			if (_connectivityService == null)
			{
				return;
			}

			var status = await _connectivityService.NetworkCheckAsync(cancellationToken).ConfigureAwait(false);
			if (status != null && (status.NetworkStatus == NetworkStatus.NotReachable || status.IsOnCaptiveNetwork))
			{
				throw new NetworkException(status);
			}
		}

		private async Task<HttpResponseMessage> SendAsync(Uri uri, HttpContent content, CancellationToken cancellationToken, int? timeoutForHeaders)
		{
			using (var headersTimeout = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
			{
				if (timeoutForHeaders.HasValue)
				{
					headersTimeout.CancelAfter(TimeSpan.FromSeconds(timeoutForHeaders.Value));
				}

				try
				{
					// Without content it is a GET, with content a POST.
					var request = new HttpRequestMessage(content == null ? HttpMethod.Get : HttpMethod.Post, uri) { Content = content };
					return await _client.CustomizedHttpClient
						.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, headersTimeout.Token)
						.ConfigureAwait(false);
				}
				catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
				{
					// Not cancelled by the caller: the client's or the headers' timeout ran out.
					throw new RequestTimedOutException();
				}
				catch (HttpRequestException ex)
				{
					this.Warning("Request to {0} failed".FormatWith(uri), ex);
					throw new NetworkException(new BrarorenNetworkStatus { NetworkStatus = NetworkStatus.NotReachable });
				}
			}
		}

		private static async Task<byte[]> ReadContentAsync(HttpResponseMessage response, CancellationToken cancellationToken, IServiceProgress progress)
		{
			var totalSize = response.Content.Headers.ContentLength;
			progress?.ReportTotalSize(totalSize);

			using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
			using (var result = new MemoryStream())
			{
				var buffer = new byte[BUFFER_SIZE];
				long downloaded = 0;
				int read;
				try
				{
					while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false)) > 0)
					{
						result.Write(buffer, 0, read);
						downloaded += read;
						if (progress != null && totalSize.HasValue && totalSize.Value > 0)
						{
							progress.Report(totalSize, downloaded, (int)(downloaded * 100 / totalSize.Value));
						}
					}
				}
				catch (IOException) when (!cancellationToken.IsCancellationRequested)
				{
					// The connection broke off while the body was read.
					throw new NetworkException(new BrarorenNetworkStatus { NetworkStatus = NetworkStatus.NotReachable });
				}

				progress?.Report(totalSize, downloaded, 100);
				return result.ToArray();
			}
		}
	}
}
