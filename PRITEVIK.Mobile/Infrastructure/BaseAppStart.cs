using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;

namespace PRITEVIK.Mobile.Infrastructure
{
	/// <summary>
	/// The app start: AsyncStart does the work every start needs before the first view model is
	/// shown; subclasses add theirs and then decide what to show.
	/// </summary>
	public abstract class BaseAppStart : IMvxAppStart
	{
		private IBaseAppSettings _settings;

		protected IBaseAppSettings Settings
		{
			get { return _settings ?? (_settings = IoC.Resolve<IBaseAppSettings>()); }
		}

		public virtual async void Start(object hint = null)
		{
			await AsyncStart();
		}

		/// <summary>
		/// Sets IsFirstRun: true when no earlier start of the app stored its version. The current
		/// version is then stored for the next start.
		/// </summary>
		public virtual Task<bool> AsyncStart()
		{
			Settings.IsFirstRun = Settings.PreviousVersionNumber == null;
			Settings.PreviousVersionNumber = Settings.VersionNumber;
			return Task.FromResult(true);
		}
	}
}
