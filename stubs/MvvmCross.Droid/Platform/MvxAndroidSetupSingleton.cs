// Stands in for MvvmCross 5's MvxAndroidSetupSingleton (MvvmCross.Droid.Platform): the one setup of the process. It finds
// the app's setup class - a concrete MvxAndroidSetup named "Setup" in the loaded assemblies - and builds it with the
// application context. EnsureInitialized runs the whole setup at once (when an activity other than the splash screen
// starts first, e.g. from a link); InitializeFromSplashScreen runs the primary part at once and the secondary part as
// the UI thread's next message, then tells the splash screen (on the UI thread) that it is complete. Either way the
// setup runs once; a caller arriving while the other path runs waits for it.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.OS;
using MvvmCross.Droid.Views;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Droid.Platform
{
	public partial class MvxAndroidSetupSingleton
	{
		private static readonly object LockObject = new object();
		private static MvxAndroidSetupSingleton _instance;

		private readonly Context _applicationContext;
		private readonly MvxAndroidSetup _setup;
		private readonly ManualResetEventSlim _secondaryDone = new ManualResetEventSlim(false);
		private bool _primaryDone;
		private bool _secondaryPosted;
		private bool _secondaryStarted;
		private bool _initialized;
		private Thread _secondaryThread;
		private MvxSplashScreenActivity _currentSplashScreen;

		private MvxAndroidSetupSingleton(Context applicationContext)
		{
			_applicationContext = applicationContext;
			_setup = CreateSetup(applicationContext);
		}

		public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
		{
			lock (LockObject)
			{
				// One setup per process; a device started anew (another application object) is a new process.
				if (_instance == null || _instance._applicationContext != applicationContext)
				{
					_instance = new MvxAndroidSetupSingleton(applicationContext);
				}

				return _instance;
			}
		}

		/// <summary>
		/// Runs the setup now if it has not run; waits if it is running elsewhere.
		/// </summary>
		public virtual void EnsureInitialized()
		{
			lock (LockObject)
			{
				if (_initialized)
				{
					return;
				}

				EnsurePrimary();
			}

			RunSecondary();
		}

		public virtual void InitializeFromSplashScreen(MvxSplashScreenActivity splashScreen)
		{
			lock (LockObject)
			{
				_currentSplashScreen = splashScreen;
				if (_initialized)
				{
					splashScreen.InitializationComplete();
					return;
				}

				if (_secondaryPosted)
				{
					return;
				}

				EnsurePrimary();
				_secondaryPosted = true;
			}

			// The splash screen is shown first; the rest of the setup is the UI thread's next message.
			var looper = Looper.MainLooper;
			if (looper == null)
			{
				RunSecondary();
			}
			else
			{
				new Handler(looper).Post(RunSecondary);
			}
		}

		private void EnsurePrimary()
		{
			if (_primaryDone)
			{
				return;
			}

			_setup.InitializePrimary();
			_primaryDone = true;
		}

		/// <summary>
		/// Runs the secondary part unless it has run or is running; in that case waits until it is complete. When
		/// done, a waiting splash screen is told on the UI thread.
		/// </summary>
		private void RunSecondary()
		{
			bool run;
			lock (LockObject)
			{
				run = !_secondaryStarted;
				_secondaryStarted = true;
			}

			if (!run)
			{
				// Called again from inside the setup itself, nothing waits: the setup is already on its way.
				if (_secondaryThread != Thread.CurrentThread)
				{
					_secondaryDone.Wait();
				}

				return;
			}

			_secondaryThread = Thread.CurrentThread;
			MvxSplashScreenActivity splashScreen;
			try
			{
				_setup.InitializeSecondary();
			}
			finally
			{
				lock (LockObject)
				{
					_initialized = true;
					splashScreen = _currentSplashScreen;
				}

				_secondaryThread = null;
				_secondaryDone.Set();
			}

			if (splashScreen != null)
			{
				splashScreen.RunOnUiThread(splashScreen.InitializationComplete);
			}
		}

		private static MvxAndroidSetup CreateSetup(Context applicationContext)
		{
			var setupType = AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany(a => a.ExceptionSafeGetTypes())
				.FirstOrDefault(t => t.Name == "Setup" && !t.IsAbstract && typeof(MvxAndroidSetup).IsAssignableFrom(t));
			if (setupType == null)
			{
				throw new InvalidOperationException("Could not find a Setup class deriving from MvxAndroidSetup in the app");
			}

			try
			{
				return (MvxAndroidSetup)Activator.CreateInstance(setupType, applicationContext);
			}
			catch (TargetInvocationException exception)
			{
				throw new InvalidOperationException("Failed to construct " + setupType.FullName, exception.InnerException);
			}
		}
	}
}
