/*
 * Supplies the Android side of the framework helper. It provides the assembly holding this class,
 * the HTTP message handler, and the pair of assemblies scanned for auto-registration.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using Reflect = System.Reflection.IntrospectionExtensions;
using ModerHttpClient = ModernHttpClient.NativeMessageHandler;

namespace PRITEVIK.Mobile.Droid.Helpers
{
	[AutoRegister]
	public class MobileFrameworkHelper : BaseMobileFrameworkHelper
	{
		public override Assembly GetMobileFrameworkPlatformAssembly()
		{
			return Reflect.GetTypeInfo(typeof(MobileFrameworkHelper)).Assembly;
		}

		public override HttpMessageHandler GetPlatformHttpMessageHandler(bool allowAutoRedirect = false, bool throwOnCaptiveNetwork = true)
		{
			// A new native handler is created on every call, so no handler instance is shared
			// between clients.
			return new ModerHttpClient(true, false, null);
		}

		public override IEnumerable<Assembly> GetMobileFrameworkAssemblies()
		{
			return new[] { GetMobileFrameworkPlatformAssembly(), GetMobileFrameworkCoreAssembly() };
		}
	}
}
