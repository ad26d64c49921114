// Stands in for MvvmCross 5's plugin registry (MvvmCross.Platform.Plugins): IMvxPlugin, a platform part of a plugin that
// registers its services when loaded, and MvxLoaderPluginRegistry, where the setup's AddPluginsLoaders pairs a plugin's
// loader with its platform part. A loader asks the registry (registered in the IoC container) to load its platform part,
// which happens once.
using System;
using System.Collections.Generic;

namespace MvvmCross.Platform.Plugins
{
	public partial interface IMvxPlugin
	{
		void Load();
	}

	public partial class MvxLoaderPluginRegistry
	{
		private readonly Dictionary<Type, Type> _platformPlugins = new Dictionary<Type, Type>();
		private readonly Dictionary<Type, IMvxPlugin> _loaded = new Dictionary<Type, IMvxPlugin>();

		public void Register<TPlugin, TPlatformPlugin>()
			where TPlugin : IMvxPluginLoader
			where TPlatformPlugin : IMvxPlugin
		{
			lock (this)
			{
				_platformPlugins[typeof(TPlugin)] = typeof(TPlatformPlugin);
			}
		}

		/// <summary>
		/// Loads, once, the platform part registered for the loader type; false when none is registered.
		/// </summary>
		public bool EnsurePlatformPluginLoaded(Type loaderType)
		{
			lock (this)
			{
				if (_loaded.ContainsKey(loaderType))
				{
					return true;
				}

				Type platformType;
				if (!_platformPlugins.TryGetValue(loaderType, out platformType))
				{
					return false;
				}

				var plugin = (IMvxPlugin)Mvx.IocConstruct(platformType);
				plugin.Load();
				_loaded[loaderType] = plugin;
				return true;
			}
		}
	}
}
