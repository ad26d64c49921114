/*
 * An auto-registered HTTP client that reports itself as an external service and passes the app
 * settings and framework helper to HttpClientBase with the flags false and true.
 */
using System.Net.Http;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.Extensions;
using Newtonsoft.Json;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Infrastructure
{
	[AutoRegister]
	public class ExternalHttpClient : HttpClientBase,IExternalHttpClient
	{
		public override bool IsExternalService
		{
			get { return true; }
		}

		public ExternalHttpClient(IBaseAppSettings appSettings,IMobileFrameworkHelper mobileFrameworkHelper) : base(appSettings,mobileFrameworkHelper, false, true)
		{

		}
	}
}
