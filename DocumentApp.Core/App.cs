/*
 * Sets up the MvvmCross application: it loads the plugins, registers AppStart as the start object
 * and supplies a custom view model locator.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core
{
	public class App : MvxApplication
	{
		public App()
		{
			InitialisePlugins();
			RegisterAppStart(new AppStart() as IMvxAppStart);
		}

		protected override IMvxViewModelLocator CreateDefaultViewModelLocator()
		{
		    return new PRITEVIK.Mobile.ViewModels.CustomViewModelLocator();
		}

		private void InitialisePlugins()
		{
			PluginLoader.Instance.EnsureLoaded();
		}
	}
}
