namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	/// <summary>
	/// The HTTP client for services outside the app's own back end.
	/// </summary>
	public interface IExternalHttpClient : IHttpClient
	{
	}
}
