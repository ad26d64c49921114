// The stand-in's own: the device's activity manager (part of Android.App.Device). One task holds the app's
// activities, bottom to top. StartActivity resolves the intent (an app activity named by its component, an app
// activity whose IntentFilter matches the action, scheme and host, or another app on the device), then, as
// Android does after the current message: applies the flags (ClearTask with NewTask empties the task; ClearTop
// finishes what is above an existing instance, which is reused with SingleTop and made anew otherwise;
// SingleTop reuses the top instance; NoHistory, by flag or manifest, finishes an activity once another one covers
// it), pauses the top activity, creates, starts and resumes the new one, then stops (or destroys) the old one.
// Finish pops an activity (the one below gets OnActivityResult where asked for, then restarts and resumes).
// Another app's activity is not shown: its intent is recorded (SentIntents) and the app stays in front.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
	public sealed partial class Device
	{
		readonly List<Activity> stack = new List<Activity> ();

		/// <summary>The app's task, bottom to top (finished activities leave it).</summary>
		public IReadOnlyList<Activity> Activities => Run (() => stack.ToList ());

		/// <summary>The activity in front, or null when the app has no activity left.</summary>
		public Activity TopActivity => Run (() => stack.LastOrDefault ());

		/// <summary>Starts the app as the launcher does: the MainLauncher activity (or the one given).</summary>
		public Activity Launch (Type activityType = null)
		{
			var type = activityType ?? MainLauncher ?? throw new InvalidOperationException ("No activity has MainLauncher = true.");
			var intent = new Intent (Intent.ActionMain).AddCategory (Intent.CategoryLauncher)
				.SetComponent (new ComponentName (PackageName, type.FullName))
				.AddFlags (ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded);
			Run (() => StartActivity (intent, null, -1, null));
			RunUntilIdle ();
			return TopActivity;
		}

		/// <summary>Another app (a browser, a mail) opens a URI: ACTION_VIEW, BROWSABLE, as a deep link arrives.</summary>
		public void Open (string uri)
		{
			var intent = new Intent (Intent.ActionView, Android.Net.Uri.Parse (uri)).AddCategory (Intent.CategoryBrowsable)
				.AddFlags (ActivityFlags.NewTask);
			Run (() => StartActivity (intent, null, -1, null));
		}

		// Resolving

		internal IEnumerable<Type> AppActivities () => AppTypes ().Where (t => typeof (Activity).IsAssignableFrom (t) && !t.IsAbstract);

		Type ActivityType (ComponentName component)
		{
			if (component == null || (component.PackageName != null && component.PackageName != PackageName))
				return null;
			var type = FindType (component.ClassName);
			return type != null && typeof (Activity).IsAssignableFrom (type) && !type.IsAbstract ? type : null;
		}

		static bool Matches (IntentFilterAttribute filter, Intent intent)
		{
			if (intent.Action != null && !filter.Actions.Contains (intent.Action))
				return false;
			if (intent.Categories != null && intent.Categories.Any (c => c != Intent.CategoryDefault && (filter.Categories == null || !filter.Categories.Contains (c))))
				return false;
			var schemes = (filter.DataSchemes ?? new string[0]).Concat (filter.DataScheme != null ? new[] { filter.DataScheme } : new string[0]).ToList ();
			var hosts = (filter.DataHosts ?? new string[0]).Concat (filter.DataHost != null ? new[] { filter.DataHost } : new string[0]).ToList ();
			var data = intent.Data;
			if (schemes.Count == 0)
				return data == null;
			if (data == null || !schemes.Contains (data.Scheme, StringComparer.OrdinalIgnoreCase))
				return false;
			if (hosts.Count > 0 && !hosts.Any (h => h == "*" || string.Equals (h, data.Host, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (filter.DataPath != null && data.Path != filter.DataPath)
				return false;
			if (filter.DataPathPrefix != null && (data.Path == null || !data.Path.StartsWith (filter.DataPathPrefix)))
				return false;
			return true;
		}

		Type MatchingActivity (Intent intent)
		{
			if (intent.Component != null)
				return ActivityType (intent.Component);
			if (intent.Package != null && intent.Package != PackageName)
				return null;
			return AppActivities ().FirstOrDefault (t => t.GetCustomAttributes (typeof (IntentFilterAttribute), false)
				.Cast<IntentFilterAttribute> ().Any (f => Matches (f, intent)));
		}

		static readonly Dictionary<string, string> otherApps = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase) {
			{ "http", "com.android.browser/.BrowserActivity" },
			{ "https", "com.android.browser/.BrowserActivity" },
			{ "mailto", "com.android.email/.activity.ComposeActivityEmail" },
			{ "market", "com.android.vending/.AssetBrowserActivity" },
			{ "tel", "com.android.dialer/.DialtactsActivity" },
			{ "sms", "com.android.mms/.ui.ComposeMessageActivity" },
			{ "geo", "com.google.android.apps.maps/.MapsActivity" },
		};

		ComponentName OtherApp (Intent intent)
		{
			if (intent.Component != null)
				return intent.Component.PackageName != PackageName && Options.OtherPackages.Contains (intent.Component.PackageName) ? intent.Component : null;
			if (intent.Action == Intent.ActionChooser)
				return new ComponentName ("android", "com.android.internal.app.ChooserActivity");
			if (intent.Action == Intent.ActionSend || intent.Action == Intent.ActionSendMultiple)
				return new ComponentName ("com.android.email", "com.android.email.activity.ComposeActivityEmail");
			var scheme = intent.Data?.Scheme;
			if (scheme == null || !Options.OtherAppSchemes.Contains (scheme))
				return null;
			if (!otherApps.TryGetValue (scheme, out var name))
				name = "other." + scheme.ToLowerInvariant () + "/.MainActivity";
			var slash = name.IndexOf ('/');
			var pkg = name.Substring (0, slash);
			var cls = name.Substring (slash + 1);
			return new ComponentName (pkg, cls.StartsWith (".") ? pkg + cls : cls);
		}

		/// <summary>What the intent starts: one of the app's activities, another app, or null (nothing handles it).</summary>
		public ComponentName Resolve (Intent intent)
		{
			var type = MatchingActivity (intent);
			if (type != null)
				return new ComponentName (PackageName, type.FullName);
			return OtherApp (intent);
		}

		// Starting

		internal void StartActivity (Intent intent, Activity from, int requestCode, Bundle options)
		{
			if (intent == null)
				throw new ArgumentNullException (nameof (intent));
			var type = MatchingActivity (intent);
			if (type == null) {
				if (OtherApp (intent) == null)
					throw new ActivityNotFoundException ("No Activity found to handle " + intent);
				SendToOtherApp (intent);
				return;
			}
			Post (() => LaunchActivity (type, intent, from, requestCode));
		}

		void LaunchActivity (Type type, Intent intent, Activity from, int requestCode)
		{
			var flags = intent.Flags;
			var manifest = (ActivityAttribute) Attribute.GetCustomAttribute (type, typeof (ActivityAttribute), false);
			bool singleTop = flags.HasFlag (ActivityFlags.SingleTop) || manifest?.LaunchMode == LaunchMode.SingleTop;
			var toFinish = new List<Activity> ();

			if (flags.HasFlag (ActivityFlags.ClearTask) && flags.HasFlag (ActivityFlags.NewTask)) {
				toFinish.AddRange (stack);
			} else if (flags.HasFlag (ActivityFlags.ClearTop)) {
				int existing = stack.FindLastIndex (a => a.GetType () == type && !a.IsFinishing);
				if (existing >= 0) {
					toFinish.AddRange (stack.Skip (existing + 1));
					if (singleTop) {
						var reused = stack [existing];
						FinishMany (toFinish);
						reused.Intent = intent;
						reused.PerformNewIntent (intent);
						return;
					}
					toFinish.Add (stack [existing]);
				}
			} else if (singleTop && stack.Count > 0 && stack [stack.Count - 1].GetType () == type) {
				var top = stack [stack.Count - 1];
				top.PerformPause ();
				top.LifecycleState = ActivityState.Paused;
				top.PerformNewIntent (intent);
				top.PerformResume ();
				top.LifecycleState = ActivityState.Resumed;
				return;
			}

			var previous = stack.LastOrDefault ();
			if (previous != null && previous.LifecycleState == ActivityState.Resumed) {
				previous.PerformPause ();
				previous.LifecycleState = ActivityState.Paused;
			}

			WindowChanged ();
			var activity = (Activity) Activator.CreateInstance (type, true);
			activity.Attach (new DeviceContext ());
			activity.Intent = intent;
			activity.NoHistory = flags.HasFlag (ActivityFlags.NoHistory) || manifest?.NoHistory == true;
			if (requestCode >= 0 && from != null) {
				activity.RequestCode = requestCode;
				activity.ResultTo = from;
			}
			if (manifest?.Theme != null)
				activity.SetTheme (Resources.GetIdentifier (manifest.Theme.TrimStart ('@').Replace ("style/", ""), "style", PackageName));
			stack.Add (activity);
			activity.PerformCreate (null);
			activity.LifecycleState = ActivityState.Created;
			if (activity.IsFinishing) {
				// Finished in OnCreate: it goes at once, and the one below comes back unless it goes too.
				Destroy (activity);
				if (previous != null && previous.LifecycleState == ActivityState.Paused && !toFinish.Contains (previous)) {
					previous.PerformResume ();
					previous.LifecycleState = ActivityState.Resumed;
				}
				FinishMany (toFinish);
				return;
			}
			activity.PerformStart ();
			activity.LifecycleState = ActivityState.Started;
			activity.PerformResume ();
			activity.LifecycleState = ActivityState.Resumed;
			activity.Window.Attached ();

			if (previous != null && previous != activity) {
				bool finishPrevious = toFinish.Contains (previous) || previous.NoHistory || previous.IsFinishing;
				if (previous.LifecycleState == ActivityState.Paused) {
					if (!finishPrevious)
						previous.PerformSaveInstanceState (new Bundle ());
					previous.PerformStop ();
					previous.LifecycleState = ActivityState.Stopped;
				}
				if (finishPrevious)
					Destroy (previous);
			}
			FinishMany (toFinish.Where (a => a != previous));
		}

		void FinishMany (IEnumerable<Activity> activities)
		{
			foreach (var a in activities.ToList ()) {
				a.IsFinishing = true;
				if (a.LifecycleState == ActivityState.Resumed) {
					a.PerformPause ();
					a.LifecycleState = ActivityState.Paused;
				}
				if (a.LifecycleState == ActivityState.Paused || a.LifecycleState == ActivityState.Started) {
					a.PerformStop ();
					a.LifecycleState = ActivityState.Stopped;
				}
				Destroy (a);
			}
		}

		void Destroy (Activity activity)
		{
			activity.IsFinishing = true;
			stack.Remove (activity);
			if (activity.LifecycleState == ActivityState.Destroyed)
				return;
			CloseWindowsOf (activity);
			activity.PerformDestroy ();
			activity.LifecycleState = ActivityState.Destroyed;
		}

		// Finishing

		internal void Finish (Activity activity)
		{
			if (activity.IsFinishing && !stack.Contains (activity))
				return;
			activity.IsFinishing = true;
			Post (() => CompleteFinish (activity));
		}

		void CompleteFinish (Activity activity)
		{
			if (!stack.Contains (activity))
				return;
			bool wasTop = stack.LastOrDefault () == activity;
			if (!wasTop) {
				FinishMany (new[] { activity });
				return;
			}
			if (activity.LifecycleState == ActivityState.Resumed) {
				activity.PerformPause ();
				activity.LifecycleState = ActivityState.Paused;
			}
			stack.Remove (activity);
			WindowChanged ();
			var next = stack.LastOrDefault ();
			if (next != null) {
				if (activity.ResultTo == next)
					next.PerformActivityResult (activity.RequestCode, activity.ResultCode, activity.ResultData);
				if (next.LifecycleState == ActivityState.Stopped) {
					next.PerformRestart ();
					next.PerformStart ();
					next.LifecycleState = ActivityState.Started;
				}
				next.PerformResume ();
				next.LifecycleState = ActivityState.Resumed;
			}
			if (activity.LifecycleState == ActivityState.Paused) {
				activity.PerformStop ();
				activity.LifecycleState = ActivityState.Stopped;
			}
			Destroy (activity);
		}

		// Orientation

		internal void OrientationRequested (Activity activity, ScreenOrientation orientation)
		{
			bool? landscape = orientation switch {
				ScreenOrientation.Landscape or ScreenOrientation.SensorLandscape or ScreenOrientation.ReverseLandscape or ScreenOrientation.UserLandscape => true,
				ScreenOrientation.Portrait or ScreenOrientation.SensorPortrait or ScreenOrientation.ReversePortrait or ScreenOrientation.UserPortrait => false,
				_ => null,
			};
			if (landscape == null || landscape == Resources.IsLandscape)
				return;
			Resources.Rotate (landscape.Value);
			var config = Resources.Configuration;
			Post (() => {
				Application?.OnConfigurationChanged (config);
				foreach (var a in stack.ToList ()) {
					var handled = ((ActivityAttribute) Attribute.GetCustomAttribute (a.GetType (), typeof (ActivityAttribute), false))?.ConfigurationChanges ?? 0;
					if (handled.HasFlag (ConfigChanges.Orientation) && a.LifecycleState != ActivityState.Destroyed) {
						a.OnConfigurationChanged (config);
						a.Window.DecorView.DispatchConfigurationChanged (config);
					}
				}
			});
		}
	}
}
