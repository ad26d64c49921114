// Stands in for MvvmCross 5's DownloadCache plugin (MvvmCross.Plugins.DownloadCache.PluginLoader and
// MvvmCross.Plugins.DownloadCache.Droid.Plugin): the loader loads, once, the platform part the setup paired with it in the
// MvxLoaderPluginRegistry. The app loads images through FFImageLoading and resolves none of this plugin's services
// (IMvxImageCache, IMvxHttpFileDownloader), so the Android part registers none.
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.DownloadCache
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

namespace MvvmCross.Plugins.DownloadCache.Droid
{
	public partial class Plugin : IMvxPlugin
	{
		public void Load()
		{
		}
	}
}
