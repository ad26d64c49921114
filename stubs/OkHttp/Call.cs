// Stands in for OkHttp.ICall: one request made ready to run, run once (Execute, or ExecuteAsync on a worker
// thread) and cancellable while it runs or while its body is read. The exchange is System.Net.Http's: failures
// come out as IOException, as OkHttp reports them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using OkHttp.Okio;

namespace OkHttp
{
	public interface ICall
	{
		Request Request();

		/// <summary>
		/// Runs the call; the response's body is read afterwards and must be closed.
		/// </summary>
		Response Execute();

		Task<Response> ExecuteAsync();

		void Cancel();

		bool IsCanceled { get; }

		bool IsExecuted { get; }
	}

	sealed class RealCall : ICall
	{
		readonly OkHttpClient _client;
		readonly Request _request;
		readonly CancellationTokenSource _canceled = new CancellationTokenSource();
		int _executed;

		public RealCall(OkHttpClient client, Request request)
		{
			_client = client;
			_request = request;
		}

		public Request Request()
		{
			return _request;
		}

		public bool IsCanceled => _canceled.IsCancellationRequested;

		public bool IsExecuted => Volatile.Read(ref _executed) != 0;

		public void Cancel()
		{
			_canceled.Cancel();
		}

		public Task<Response> ExecuteAsync()
		{
			return Task.Run(() => Execute());
		}

		public Response Execute()
		{
			if (Interlocked.Exchange(ref _executed, 1) != 0)
				throw new InvalidOperationException("Already Executed");
			var interceptors = _client.Interceptors().Concat(_client.NetworkInterceptors()).ToList();
			return new Chain(this, interceptors, 0, _request).Proceed(_request);
		}

		/// <summary>
		/// The network's part, after the last interceptor: send the request, return the status and headers, and
		/// leave the body to stream when it is read.
		/// </summary>
		Response Exchange(Request request)
		{
			if (IsCanceled)
				throw new IOException("Canceled");
			var message = new HttpRequestMessage(new HttpMethod(request.Method()), request.Url());
			foreach (var header in request.Headers())
				message.Headers.TryAddWithoutValidation(header.Key, header.Value);

			HttpResponseMessage response;
			try
			{
				response = _client.HttpClient.Send(message, HttpCompletionOption.ResponseHeadersRead, _canceled.Token);
			}
			catch (OperationCanceledException e) when (IsCanceled)
			{
				throw new IOException("Canceled", e);
			}
			catch (OperationCanceledException e)
			{
				throw new IOException("timeout", e);
			}
			catch (HttpRequestException e)
			{
				throw new IOException(e.Message, e);
			}

			var headers = new List<KeyValuePair<string, string>>();
			foreach (var header in response.Headers.Concat(response.Content.Headers))
				foreach (var value in header.Value)
					headers.Add(new KeyValuePair<string, string>(header.Key, value));

			var body = ResponseBody.Create(
				MediaType.Parse(response.Content.Headers.ContentType?.ToString()),
				response.Content.Headers.ContentLength ?? -1,
				Okio.Okio.Buffer(new ContentSource(response, _canceled.Token)));

			return new Response.Builder
			{
				RequestValue = request,
				CodeValue = (int) response.StatusCode,
				MessageValue = response.ReasonPhrase ?? "",
				HeaderValues = headers,
				BodyValue = body,
				Exchange = response
			}.Build();
		}

		sealed class Chain : IInterceptorChain
		{
			readonly RealCall _call;
			readonly IReadOnlyList<IInterceptor> _interceptors;
			readonly int _index;
			readonly Request _request;

			public Chain(RealCall call, IReadOnlyList<IInterceptor> interceptors, int index, Request request)
			{
				_call = call;
				_interceptors = interceptors;
				_index = index;
				_request = request;
			}

			public Request Request()
			{
				return _request;
			}

			public Response Proceed(Request request)
			{
				if (_index >= _interceptors.Count)
					return _call.Exchange(request);
				var next = new Chain(_call, _interceptors, _index + 1, request);
				var response = _interceptors[_index].Intercept(next);
				if (response == null)
					throw new InvalidOperationException("interceptor " + _interceptors[_index] + " returned null");
				return response;
			}
		}

		/// <summary>
		/// The body of the response as it comes from the connection; cancelling the call stops the reading.
		/// </summary>
		sealed class ContentSource : ISource
		{
			readonly HttpResponseMessage _response;
			readonly CancellationToken _canceled;
			readonly byte[] _chunk = new byte[8192];
			Stream _stream;

			public ContentSource(HttpResponseMessage response, CancellationToken canceled)
			{
				_response = response;
				_canceled = canceled;
			}

			public long Read(OkBuffer sink, long byteCount)
			{
				if (byteCount == 0)
					return 0;
				int read;
				try
				{
					if (_stream == null)
						_stream = _response.Content.ReadAsStream(_canceled);
					read = _stream.ReadAsync(_chunk, 0, (int) Math.Min(byteCount, _chunk.Length), _canceled)
						.GetAwaiter().GetResult();
				}
				catch (OperationCanceledException e)
				{
					throw new IOException("Canceled", e);
				}
				catch (HttpRequestException e)
				{
					throw new IOException(e.Message, e);
				}
				if (read <= 0)
					return -1;
				sink.Write(_chunk, 0, read);
				return read;
			}

			public void Close()
			{
				_stream?.Dispose();
				_response.Dispose();
			}

			public void Dispose()
			{
				Close();
			}
		}
	}
}
