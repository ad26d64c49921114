// Stands in for OkHttp.IInterceptor and IInterceptorChain: code that sees each call on its way out and its
// response on the way back, and may change either (e.g. wrap the body to report download progress).
namespace OkHttp
{
	public interface IInterceptor
	{
		Response Intercept(IInterceptorChain chain);
	}

	public interface IInterceptorChain
	{
		Request Request();

		/// <summary>
		/// Hands the request on to the next interceptor, or to the network after the last one.
		/// </summary>
		Response Proceed(Request request);
	}
}
