// Stands in for OkHttp.OkHttpClient and OkHttpClient.Builder: makes calls for requests. The calls run through the
// client's interceptors (first the application ones, then the network ones) and are carried out by
// System.Net.Http's HttpClient, redirects followed, the body streamed as it is read.
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace OkHttp
{
	public class OkHttpClient
	{
		readonly List<IInterceptor> _interceptors;
		readonly List<IInterceptor> _networkInterceptors;

		public OkHttpClient() : this(new Builder())
		{
		}

		OkHttpClient(Builder builder)
		{
			_interceptors = new List<IInterceptor>(builder.InterceptorValues);
			_networkInterceptors = new List<IInterceptor>(builder.NetworkInterceptorValues);
			var handler = new SocketsHttpHandler { AllowAutoRedirect = true };
			HttpClient = new HttpClient(handler);
			if (builder.TimeoutValue.HasValue)
				HttpClient.Timeout = builder.TimeoutValue.Value;
		}

		internal HttpClient HttpClient { get; private set; }

		public IReadOnlyList<IInterceptor> Interceptors()
		{
			return _interceptors;
		}

		public IReadOnlyList<IInterceptor> NetworkInterceptors()
		{
			return _networkInterceptors;
		}

		public ICall NewCall(Request request)
		{
			if (request == null)
				throw new ArgumentNullException(nameof(request));
			return new RealCall(this, request);
		}

		public class Builder
		{
			internal readonly List<IInterceptor> InterceptorValues = new List<IInterceptor>();
			internal readonly List<IInterceptor> NetworkInterceptorValues = new List<IInterceptor>();
			internal TimeSpan? TimeoutValue;

			public Builder AddNetworkInterceptor(IInterceptor interceptor)
			{
				NetworkInterceptorValues.Add(interceptor ?? throw new ArgumentNullException(nameof(interceptor)));
				return this;
			}

			/// <summary>
			/// How long to wait for the response to begin (the body may take longer).
			/// </summary>
			public Builder ReadTimeout(TimeSpan timeout)
			{
				TimeoutValue = timeout;
				return this;
			}

			public OkHttpClient Build()
			{
				return new OkHttpClient(this);
			}
		}
	}
}
