// Stands in for MvvmCross 5's MvxSplashScreenActivity (MvvmCross.Droid.Views): the launcher activity. It shows its layout,
// and once resumed runs the app's setup (MvxAndroidSetupSingleton.InitializeFromSplashScreen); when the setup is complete
// it starts the app through the IMvxAppStart the application registered.
using Android.OS;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;

namespace MvvmCross.Droid.Views
{
	public abstract partial class MvxSplashScreenActivity : MvxActivity
	{
		private const int NoContent = 0;

		private readonly int _resourceId;
		private bool _isResumed;

		protected MvxSplashScreenActivity(int resourceId = NoContent)
		{
			_resourceId = resourceId;
		}

		internal override bool LoadsViewModel
		{
			get { return false; }
		}

		protected override void OnCreate(Bundle bundle)
		{
			MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext);
			base.OnCreate(bundle);
			if (_resourceId != NoContent)
			{
				SetContentView(_resourceId);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			_isResumed = true;
			MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).InitializeFromSplashScreen(this);
		}

		protected override void OnPause()
		{
			_isResumed = false;
			base.OnPause();
		}

		/// <summary>
		/// Called on the UI thread when the setup is complete; starts the app if the splash screen is still in front.
		/// </summary>
		public virtual void InitializationComplete()
		{
			if (!_isResumed)
			{
				return;
			}

			TriggerFirstNavigate();
		}

		protected virtual void TriggerFirstNavigate()
		{
			Mvx.Resolve<IMvxAppStart>().Start();
		}
	}
}
