// The stand-in's own (no Mono.Android counterpart): the device the app runs on, as a host or a test drives it.
//
//   var device = Device.Start (new DeviceOptions { DataRoot = dir, FormFactor = DeviceFormFactor.Tablet,
//                                                  ResourceClasses = { typeof (Mediathek.Droid.Resource) } });
//   device.Launch ();                 // the MainLauncher activity, as the launcher starts it
//   device.RunUntilIdle ();           // the UI thread has nothing left to do
//   device.Tap ("btnNextScreen");     // input, by view id name (or a View)
//   device.TopActivity, device.FindView ("title"), device.DescribeScreen ()   // the screen
//   device.Toasts, device.SentIntents, device.ShowingDialogs, device.ShowingPopups, device.Crashes
//
// It runs one dedicated UI thread (the main Looper; a SynchronizationContext on it brings `await` continuations
// back), keeps the activity stack (Device.Activities.cs), the windows shown over it (dialogs, popups), what the
// app hands to the outside (toasts, intents for other apps), the device's services, and the app's
// data folders under DataRoot. Everything that touches the app's objects runs on the UI thread: the input
// methods and Run post their work there and wait for it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public sealed partial class Device
	{
		static Device current;

		readonly object gate = new object ();
		readonly Thread uiThread;
		readonly List<Exception> crashes = new List<Exception> ();
		readonly List<Toast> toasts = new List<Toast> ();
		readonly List<Intent> sentIntents = new List<Intent> ();
		readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences> ();
		int crashesSeen;

		/// <summary>The running device, or null.</summary>
		public static Device Current => current;

		/// <summary>Starts a device: its UI thread, resources, the application object (OnCreate).</summary>
		public static Device Start (DeviceOptions options)
		{
			if (options == null)
				throw new ArgumentNullException (nameof (options));
			if (string.IsNullOrEmpty (options.DataRoot))
				throw new ArgumentException ("DeviceOptions.DataRoot must name the app's data folder.");
			current?.Stop ();
			var device = new Device (options);
			current = device;
			device.Run (device.Boot);
			return device;
		}

		Device (DeviceOptions options)
		{
			Options = options;
			DataRoot = Path.GetFullPath (options.DataRoot);
			Directory.CreateDirectory (DataRoot);
			var started = new ManualResetEventSlim ();
			uiThread = new Thread (() => UiThreadMain (started)) { Name = "main", IsBackground = true };
			uiThread.Start ();
			started.Wait ();
		}

		void UiThreadMain (ManualResetEventSlim started)
		{
			Looper.PrepareMainLooper ();
			MainLooper = Looper.MyLooper ();
			MainHandler = new Handler (MainLooper);
			SynchronizationContext.SetSynchronizationContext (new UiSynchronizationContext (this));
			started.Set ();
			while (!MainLooper.Queue.IsQuitting) {
				try {
					Looper.Loop ();
				} catch (Exception e) {
					lock (gate)
						crashes.Add (e);
					Android.Util.Log.Error ("AndroidRuntime", "FATAL EXCEPTION: main\n" + e);
				}
			}
		}

		void Boot ()
		{
			Android.Runtime.ResourceIdManager.Register (Options.ResourceClasses);
			MainLauncher = FindMainLauncher ();
			var launcherAssembly = MainLauncher?.Assembly;
			PackageName = Options.PackageName ?? launcherAssembly?.GetName ().Name?.ToLowerInvariant () ?? "app";
			VersionName = Options.VersionName ?? launcherAssembly?.GetName ().Version?.ToString (3) ?? "1.0";
			VersionCode = Options.VersionCode;
			Resources = new Resources (this);
			PackageManager = new DevicePackageManager (this);
			ContentResolver = new ContentResolver ();
			WindowManager = new DeviceWindowManager (this);
			Services ["input_method"] = new Android.Views.InputMethods.InputMethodManager (this);
			Services ["activity"] = new ActivityManager (this);
			Services ["power"] = new PowerManager ();
			Services ["connectivity"] = new Android.Net.ConnectivityManager (this);
			Services ["window"] = (Java.Lang.Object) WindowManager;
			var appType = AppTypes ().FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && t.IsDefined (typeof (ApplicationAttribute), false));
			Application = appType != null ? (Application) Activator.CreateInstance (appType) : new Application ();
			Application.Attach (new DeviceContext ());
			Application.OnCreate ();
		}

		public DeviceOptions Options { get; }

		/// <summary>The folder the app's data lives under.</summary>
		public string DataRoot { get; }

		public Application Application { get; private set; }

		public string PackageName { get; private set; }

		public string VersionName { get; private set; }

		public int VersionCode { get; private set; }

		public Resources Resources { get; private set; }

		public PackageManager PackageManager { get; private set; }

		public ContentResolver ContentResolver { get; private set; }

		public IWindowManager WindowManager { get; private set; }

		public Looper MainLooper { get; private set; }

		internal Handler MainHandler { get; private set; }

		internal Dictionary<string, Java.Lang.Object> Services { get; } = new Dictionary<string, Java.Lang.Object> ();

		internal Java.Lang.Object GetSystemService (string name) => Services.TryGetValue (name, out var service) ? service : null;

		/// <summary>A folder under the data root, made when first asked for.</summary>
		internal Java.IO.File Folder (string relative)
		{
			var path = Path.Combine (DataRoot, relative.Replace ('/', Path.DirectorySeparatorChar));
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		internal ISharedPreferences SharedPreferences (string name)
		{
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var prefs))
					preferences [name] = prefs = new FileSharedPreferences (Path.Combine (DataRoot, "shared_prefs", name + ".txt"));
				return prefs;
			}
		}

		// What the app hands to the outside

		/// <summary>Every toast shown, in order.</summary>
		public IReadOnlyList<Toast> Toasts { get { lock (gate) return toasts.ToList (); } }

		/// <summary>Intents the app started that another app on the device handles (browser, mail ...), in order.</summary>
		public IReadOnlyList<Intent> SentIntents { get { lock (gate) return sentIntents.ToList (); } }

		/// <summary>Exceptions the app let escape on the UI thread (each would have crashed the app on a device).</summary>
		public IReadOnlyList<Exception> Crashes { get { lock (gate) return crashes.ToList (); } }

		internal void ShowToast (Toast toast)
		{
			lock (gate)
				toasts.Add (toast);
			Android.Util.Log.Info ("Toast", toast.Text);
		}

		internal void SendToOtherApp (Intent intent)
		{
			lock (gate)
				sentIntents.Add (intent);
			Android.Util.Log.Info ("ActivityManager", "START " + intent + " (another app)");
		}

		// The UI thread

		public bool IsUiThread => Thread.CurrentThread == uiThread;

		/// <summary>Queues work on the UI thread.</summary>
		public void Post (Action action)
		{
			MainHandler.Post (action);
		}

		public void PostDelayed (Action action, long delayMillis)
		{
			MainHandler.PostDelayed (action, delayMillis);
		}

		/// <summary>Runs the action on the UI thread and waits for it; its exception is thrown here.</summary>
		public void Run (Action action)
		{
			Run<object> (() => {
				action ();
				return null;
			});
		}

		public T Run<T> (Func<T> func)
		{
			if (IsUiThread)
				return func ();
			T result = default (T);
			ExceptionDispatchInfo error = null;
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try {
						result = func ();
					} catch (Exception e) {
						error = ExceptionDispatchInfo.Capture (e);
					} finally {
						done.Set ();
					}
				});
				while (!done.Wait (100)) {
					if (MainLooper.Queue.IsQuitting)
						throw new InvalidOperationException ("The device has stopped.");
				}
			}
			error?.Throw ();
			return result;
		}

		/// <summary>
		/// Waits until the UI thread has been idle (nothing running, nothing due) for <paramref name="quietMillis"/>;
		/// false when that did not happen within <paramref name="timeoutMillis"/>. Work the app does on other threads
		/// counts only once it posts back to the UI thread.
		/// </summary>
		public bool RunUntilIdle (int quietMillis = 100, int timeoutMillis = 30000)
		{
			if (IsUiThread)
				throw new InvalidOperationException ("RunUntilIdle waits for the UI thread and cannot run on it.");
			var deadline = Environment.TickCount64 + timeoutMillis;
			long idleSince = -1;
			while (Environment.TickCount64 < deadline) {
				ThrowIfCrashed ();
				if (MainLooper.Queue.IsIdle (quietMillis)) {
					if (idleSince < 0)
						idleSince = Environment.TickCount64;
					else if (Environment.TickCount64 - idleSince >= quietMillis)
						return true;
				} else {
					idleSince = -1;
				}
				Thread.Sleep (5);
			}
			ThrowIfCrashed ();
			return false;
		}

		/// <summary>Waits until the condition, checked on the UI thread, holds; false on timeout.</summary>
		public bool WaitFor (Func<bool> condition, int timeoutMillis = 30000)
		{
			var deadline = Environment.TickCount64 + timeoutMillis;
			while (true) {
				if (Run (condition))
					return true;
				if (Environment.TickCount64 >= deadline)
					return false;
				Thread.Sleep (20);
			}
		}

		void ThrowIfCrashed ()
		{
			Exception crash = null;
			lock (gate) {
				if (crashesSeen < crashes.Count) {
					crash = crashes [crashesSeen];
					crashesSeen = crashes.Count;
				}
			}
			if (crash != null && Options.ThrowOnCrash)
				throw new InvalidOperationException ("The app crashed on the UI thread: " + crash.Message, crash);
		}

		/// <summary>Stops the UI thread; the device is gone.</summary>
		public void Stop ()
		{
			MainLooper?.Quit ();
			if (!IsUiThread)
				uiThread.Join (5000);
			Looper.ForgetMain (MainLooper);
			if (current == this)
				current = null;
		}

		sealed class UiSynchronizationContext : SynchronizationContext
		{
			readonly Device device;

			public UiSynchronizationContext (Device device)
			{
				this.device = device;
			}

			public override void Post (SendOrPostCallback d, object state) => device.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state) => device.Run (() => d (state));

			public override SynchronizationContext CreateCopy () => this;
		}

		// The app's types

		internal IEnumerable<Assembly> AppAssemblies ()
		{
			if (Options.Assemblies.Count > 0)
				return Options.Assemblies;
			var mine = typeof (Device).Assembly;
			return AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic && (a == mine || a.GetReferencedAssemblies ().Any (r => r.Name == mine.GetName ().Name)));
		}

		internal IEnumerable<Type> AppTypes ()
		{
			foreach (var assembly in AppAssemblies ()) {
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types)
					yield return t;
			}
		}

		/// <summary>A managed type by its full name (case-insensitive), searched in the app's assemblies.</summary>
		internal Type FindType (string fullName)
		{
			Type found = null;
			foreach (var assembly in AppAssemblies ()) {
				found = assembly.GetType (fullName, false, true);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>The activity the launcher starts (MainLauncher = true).</summary>
		public Type MainLauncher { get; private set; }

		Type FindMainLauncher ()
		{
			return AppTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && !t.IsAbstract &&
				((ActivityAttribute) Attribute.GetCustomAttribute (t, typeof (ActivityAttribute), false))?.MainLauncher == true);
		}

		internal string Label (Type activity)
		{
			var label = ((ActivityAttribute) Attribute.GetCustomAttribute (activity, typeof (ActivityAttribute), false))?.Label;
			return label != null ? Resources.ResolveText (label) : activity.Name;
		}
	}
}
