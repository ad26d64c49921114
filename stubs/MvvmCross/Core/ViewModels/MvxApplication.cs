// Stands in for MvvmCross 5's IMvxApplication and MvxApplication (MvvmCross.Core.ViewModels): the app's core object.
// It registers the app start in the IoC container and is the collection that hands out its view model locator.
using MvvmCross.Platform;

namespace MvvmCross.Core.ViewModels
{
	public interface IMvxApplication : IMvxViewModelLocatorCollection
	{
		void Initialize();
	}

	public class MvxApplication : IMvxApplication
	{
		private IMvxViewModelLocator _defaultLocator;

		private IMvxViewModelLocator DefaultLocator
		{
			get { return _defaultLocator ?? (_defaultLocator = CreateDefaultViewModelLocator()); }
		}

		/// <summary>
		/// Called by the setup once the application object is registered.
		/// </summary>
		public virtual void Initialize()
		{
		}

		public IMvxViewModelLocator FindViewModelLocator(MvxViewModelRequest request)
		{
			return DefaultLocator;
		}

		protected virtual IMvxViewModelLocator CreateDefaultViewModelLocator()
		{
			return new MvxDefaultViewModelLocator();
		}

		/// <summary>
		/// Registers the start object as IMvxAppStart; the platform resolves and starts it.
		/// </summary>
		protected void RegisterAppStart(IMvxAppStart appStart)
		{
			Mvx.RegisterSingleton(appStart);
		}
	}
}
