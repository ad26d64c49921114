// Stands in for MvvmCross 5's Messenger plugin loader (MvvmCross.Plugins.Messenger.PluginLoader): registers one
// MvxMessengerHub as IMvxMessenger unless a messenger is registered already.
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.Messenger
{
	public class PluginLoader : IMvxPluginLoader
	{
		public static readonly PluginLoader Instance = new PluginLoader();

		public void EnsureLoaded()
		{
			lock (this)
			{
				if (!Mvx.CanResolve<IMvxMessenger>())
				{
					Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
				}
			}
		}
	}
}
