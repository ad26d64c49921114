// Stands in for MvvmCross 5's MvxSetup (MvvmCross.Core.Platform): the platform-neutral start-up order a platform setup
// builds on - a fresh IoC container, the platform's and app's registrations (InitializeIoC), the application object
// (registered as IMvxApplication and as the view model locator collection, with an IMvxViewModelLoader over it),
// then the view dispatcher (registered as IMvxViewDispatcher and IMvxMainThreadDispatcher).
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.Platform
{
	public abstract class MvxSetup
	{
		public IMvxApplication App { get; private set; }

		public virtual void InitializePrimary()
		{
			MvxSimpleIoCContainer.Initialize();
			InitializeIoC();
		}

		public virtual void InitializeSecondary()
		{
			App = CreateApp();
			Mvx.RegisterSingleton<IMvxApplication>(App);
			Mvx.RegisterSingleton<IMvxViewModelLocatorCollection>(App);
			Mvx.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader(App));
			App.Initialize();

			var dispatcher = CreateViewDispatcher();
			Mvx.RegisterSingleton<IMvxViewDispatcher>(dispatcher);
			Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(dispatcher);
			InitializeLastChance();
		}

		/// <summary>
		/// The platform's and the app's own registrations; runs on the fresh container before the app is created.
		/// </summary>
		protected virtual void InitializeIoC()
		{
		}

		protected abstract IMvxApplication CreateApp();

		protected abstract IMvxViewDispatcher CreateViewDispatcher();

		protected virtual void InitializeLastChance()
		{
		}
	}
}
