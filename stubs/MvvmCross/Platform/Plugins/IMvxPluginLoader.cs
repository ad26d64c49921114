// Stands in for MvvmCross 5's IMvxPluginLoader (MvvmCross.Platform.Plugins): a plugin's loader, which registers the
// plugin's services once.
namespace MvvmCross.Platform.Plugins
{
	public interface IMvxPluginLoader
	{
		void EnsureLoaded();
	}
}
