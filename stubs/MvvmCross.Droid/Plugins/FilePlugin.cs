// Stands in for MvvmCross 5's File plugin (MvvmCross.Plugins.File.PluginLoader and MvvmCross.Plugins.File.Droid.Plugin):
// the loader loads, once, the platform part the setup paired with it in the MvxLoaderPluginRegistry. The app resolves
// none of the plugin's services (IMvxFileStore and the like), so the Android part registers none.
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.File
{
	public partial class PluginLoader : IMvxPluginLoader
	{
		public static readonly PluginLoader Instance = new PluginLoader();

		public void EnsureLoaded()
		{
			PluginLoading.EnsurePlatformPluginLoaded(typeof(PluginLoader));
		}
	}
}

namespace MvvmCross.Plugins.File.Droid
{
	public partial class Plugin : IMvxPlugin
	{
		public void Load()
		{
		}
	}
}

namespace MvvmCross.Plugins
{
	/// <summary>
	/// Loads a loader's platform part through the registry the setup registered; warns when there is none.
	/// </summary>
	internal static partial class PluginLoading
	{
		public static void EnsurePlatformPluginLoaded(System.Type loaderType)
		{
			MvxLoaderPluginRegistry registry;
			if (!Mvx.TryResolve(out registry) || !registry.EnsurePlatformPluginLoaded(loaderType))
			{
				Mvx.Warning("No platform plugin registered for {0}", loaderType.FullName);
			}
		}
	}
}
