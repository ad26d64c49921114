// Stands in for MvvmCross 5's IMvxAndroidCurrentTopActivity and its lifecycle monitor (MvvmCross.Platform.Droid.Platform):
// the activity on top of the screen, followed through the lifecycle calls every MvxActivity reports - the last one
// created or resumed that is not yet destroyed. There is one monitor for the process (Instance), so activities made
// before the setup ran (the splash screen) are known to it too; the setup registers it in the IoC container.
using System.Collections.Generic;
using Android.App;

namespace MvvmCross.Platform.Droid.Platform
{
	public partial interface IMvxAndroidCurrentTopActivity
	{
		Activity Activity { get; }
	}

	public partial class MvxAndroidLifetimeMonitor : IMvxAndroidCurrentTopActivity
	{
		public static readonly MvxAndroidLifetimeMonitor Instance = new MvxAndroidLifetimeMonitor();

		// Live activities, the most recently created or resumed last.
		private readonly List<Activity> _activities = new List<Activity>();

		public Activity Activity
		{
			get
			{
				lock (_activities)
				{
					return _activities.Count == 0 ? null : _activities[_activities.Count - 1];
				}
			}
		}

		public void OnCreate(Activity activity)
		{
			MoveToTop(activity);
		}

		public void OnResume(Activity activity)
		{
			MoveToTop(activity);
		}

		public void OnDestroy(Activity activity)
		{
			lock (_activities)
			{
				_activities.Remove(activity);
			}
		}

		private void MoveToTop(Activity activity)
		{
			lock (_activities)
			{
				_activities.Remove(activity);
				_activities.Add(activity);
			}
		}
	}
}
