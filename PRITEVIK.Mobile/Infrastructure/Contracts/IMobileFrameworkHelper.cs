/*
 * Contract giving the framework's core and platform assemblies, all of its assemblies, and the
 * platform's HTTP message handler.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IMobileFrameworkHelper
    {
        System.Reflection.Assembly GetMobileFrameworkCoreAssembly();

        System.Reflection.Assembly GetMobileFrameworkPlatformAssembly();

        IEnumerable<Assembly> GetMobileFrameworkAssemblies();

        /// <summary>
        /// Both flags have defaults: redirects are off and throwing on a captive network is on, so
        /// callers who pass nothing get that pairing.
        /// </summary>
        HttpMessageHandler GetPlatformHttpMessageHandler(bool allowAutoRedirect = false, bool throwOnCaptiveNetwork = true);
    }
}
