// Stands in for OkHttp.Response and Response.Builder: the status, headers and body of an HTTP response. The body
// streams from the connection; closing the response closes it. NewBuilder().Body(..) gives the same response with
// another body (as an interceptor does to watch a download).
using System;
using System.Collections.Generic;
using System.Linq;

namespace OkHttp
{
	public sealed class Response : IDisposable
	{
		readonly Request _request;
		readonly int _code;
		readonly string _message;
		readonly IReadOnlyList<KeyValuePair<string, string>> _headers;
		readonly ResponseBody _body;
		readonly IDisposable _exchange;

		Response(Builder builder)
		{
			_request = builder.RequestValue;
			_code = builder.CodeValue;
			_message = builder.MessageValue;
			_headers = builder.HeaderValues;
			_body = builder.BodyValue;
			_exchange = builder.Exchange;
		}

		/// <summary>
		/// The HTTP status code.
		/// </summary>
		public int Code()
		{
			return _code;
		}

		/// <summary>
		/// True for a status code in 200..299.
		/// </summary>
		public bool IsSuccessful => _code >= 200 && _code < 300;

		public string Message()
		{
			return _message;
		}

		public ResponseBody Body()
		{
			return _body;
		}

		public Builder NewBuilder()
		{
			return new Builder
			{
				RequestValue = _request,
				CodeValue = _code,
				MessageValue = _message,
				HeaderValues = _headers,
				BodyValue = _body,
				Exchange = _exchange
			};
		}

		public void Close()
		{
			try
			{
				_body?.Close();
			}
			finally
			{
				_exchange?.Dispose();
			}
		}

		public void Dispose()
		{
			Close();
		}

		public override string ToString()
		{
			return "Response{code=" + _code + ", message=" + _message + ", url=" + _request?.Url() + "}";
		}

		public sealed class Builder
		{
			internal Request RequestValue;
			internal int CodeValue = -1;
			internal string MessageValue;
			internal IReadOnlyList<KeyValuePair<string, string>> HeaderValues = new KeyValuePair<string, string>[0];
			internal ResponseBody BodyValue;
			internal IDisposable Exchange;

			internal Builder()
			{
			}

			public Builder Body(ResponseBody body)
			{
				BodyValue = body;
				return this;
			}

			public Response Build()
			{
				if (RequestValue == null)
					throw new InvalidOperationException("request == null");
				if (CodeValue < 0)
					throw new InvalidOperationException("code < 0: " + CodeValue);
				return new Response(this);
			}
		}
	}
}
