// Stands in for OkHttp.Request and Request.Builder: an HTTP GET of a URL, with headers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace OkHttp
{
	public sealed class Request
	{
		readonly Uri _url;
		readonly string _method;
		readonly List<KeyValuePair<string, string>> _headers;

		Request(Builder builder)
		{
			_url = builder.UrlValue;
			_method = builder.MethodValue;
			_headers = new List<KeyValuePair<string, string>>(builder.HeaderValues);
		}

		public Uri Url()
		{
			return _url;
		}

		public string Method()
		{
			return _method;
		}

		public IReadOnlyList<KeyValuePair<string, string>> Headers()
		{
			return _headers;
		}

		public override string ToString()
		{
			return "Request{method=" + _method + ", url=" + _url + "}";
		}

		public sealed class Builder
		{
			internal Uri UrlValue;
			internal string MethodValue = "GET";
			internal readonly List<KeyValuePair<string, string>> HeaderValues = new List<KeyValuePair<string, string>>();

			public Builder Url(string url)
			{
				if (url == null)
					throw new ArgumentNullException(nameof(url));
				Uri parsed;
				// Unlike OkHttp, which rewrites ws: and wss: URLs to http: and https:, this stub
				// throws for them.
				if (!Uri.TryCreate(url, UriKind.Absolute, out parsed) || (parsed.Scheme != Uri.UriSchemeHttp && parsed.Scheme != Uri.UriSchemeHttps))
					throw new ArgumentException("unexpected url: " + url, nameof(url));
				UrlValue = parsed;
				return this;
			}

			public Builder AddHeader(string name, string value)
			{
				if (string.IsNullOrEmpty(name))
					throw new ArgumentException("name is empty", nameof(name));
				HeaderValues.Add(new KeyValuePair<string, string>(name, value ?? throw new ArgumentNullException(nameof(value))));
				return this;
			}

			public Builder Get()
			{
				MethodValue = "GET";
				return this;
			}

			public Request Build()
			{
				if (UrlValue == null)
					throw new InvalidOperationException("url == null");
				return new Request(this);
			}
		}
	}
}
