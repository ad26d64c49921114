/*
 * Base for platform helpers: the core assembly is found from this class's own type, while the
 * platform assembly, the assembly list and the HTTP message handler are left to each platform
 * subclass.
 */
using System.Collections.Generic;
using System.Net.Http;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using System.Reflection;

namespace PRITEVIK.Mobile.Infrastructure
{
	public abstract class BaseMobileFrameworkHelper : IMobileFrameworkHelper
	{
		public Assembly GetMobileFrameworkCoreAssembly()
		{
			return typeof(BaseMobileFrameworkHelper).GetTypeInfo().Assembly;
		}

		public abstract Assembly GetMobileFrameworkPlatformAssembly();
		public abstract HttpMessageHandler GetPlatformHttpMessageHandler(bool allowAutoRedirect = false, bool throwOnCaptiveNetwork = true);
		public abstract IEnumerable<Assembly> GetMobileFrameworkAssemblies();
	}
}
