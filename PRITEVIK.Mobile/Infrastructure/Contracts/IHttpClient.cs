/*
 * Contract exposing a customized HttpClient, its API URL and whether the service is external.
 */
using System.Net.Http;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IHttpClient
    {
        HttpClient CustomizedHttpClient { get; }
        string ApiUrl { get; }
        bool IsExternalService { get; }
    }
}
