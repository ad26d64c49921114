// Stands in for Android.App.Activity of Mono.Android: one screen of the app. The device (Android.App.Device) makes
// it, attaches it to a base context and its intent, and drives its lifecycle (OnCreate, OnStart, OnResume,
// OnPause, OnStop, OnDestroy, OnRestart, OnNewIntent, OnConfigurationChanged); the content view lives in the
// activity's window (SetContentView inflates a layout through the activity's LayoutInflater), FindViewById
// searches it. StartActivity, Finish, the back key and the transitions go to the device's activity stack.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper
	{
		Window window;
		ScreenOrientation requestedOrientation = ScreenOrientation.Unspecified;

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// State the device keeps

		/// <summary>Where the activity is in its lifecycle.</summary>
		public ActivityState LifecycleState { get; internal set; } = ActivityState.Initialized;

		internal bool NoHistory { get; set; }

		internal int RequestCode { get; set; } = -1;

		internal Activity ResultTo { get; set; }

		internal Result ResultCode { get; private set; } = Result.Canceled;

		internal Intent ResultData { get; private set; }

		internal ActivityAttribute Manifest => (ActivityAttribute) Attribute.GetCustomAttribute (GetType (), typeof (ActivityAttribute), false);

		/// <summary>The transition the app asked for when it last started or finished a screen (enter, exit anim ids).</summary>
		public (int Enter, int Exit) PendingTransition { get; private set; }

		// What the app reads

		public Intent Intent { get; set; }

		public Application Application => (Application) ApplicationContext;

		public bool IsFinishing { get; internal set; }

		public virtual Window Window => window ??= new Window (this);

		public IWindowManager WindowManager => Device.WindowManager;

		public LayoutInflater LayoutInflater => Window.LayoutInflater;

		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager (this);
		FragmentManager fragmentManager;

		public View CurrentFocus => Window.CurrentFocus;

		public string Title {
			get => title ?? Device.Label (GetType ());
			set => title = value;
		}
		string title;

		public ScreenOrientation RequestedOrientation {
			get => requestedOrientation;
			set {
				requestedOrientation = value;
				Device.OrientationRequested (this, value);
			}
		}

		// Lifecycle: the device calls these in Android's order.

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
			var orientation = Manifest?.ScreenOrientation ?? ScreenOrientation.Unspecified;
			if (orientation != ScreenOrientation.Unspecified && requestedOrientation == ScreenOrientation.Unspecified)
				RequestedOrientation = orientation;
		}

		protected virtual void OnPostCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnRestart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPostResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		protected virtual void OnNewIntent (Intent intent)
		{
		}

		protected virtual void OnSaveInstanceState (Bundle outState)
		{
		}

		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
		}

		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
		}

		public virtual void OnLowMemory ()
		{
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual bool OnKeyDown ([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				OnBackPressed ();
				return true;
			}
			return false;
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			return false;
		}

		/// <summary>A touch comes here first; the window hands it to the view tree, then OnTouchEvent gets it.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent ev)
		{
			if (Window.SuperDispatchTouchEvent (ev))
				return true;
			return OnTouchEvent (ev);
		}

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			return e.Action == KeyEventActions.Down && OnKeyDown (e.KeyCode, e);
		}

		// The calls the device runs the lifecycle through (the protected members are the app's to override).

		internal void PerformCreate (Bundle state) { OnCreate (state); OnPostCreate (state); }
		internal void PerformStart () => OnStart ();
		internal void PerformRestart () => OnRestart ();
		internal void PerformResume () { OnResume (); OnPostResume (); }
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();
		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);
		internal void PerformSaveInstanceState (Bundle state) => OnSaveInstanceState (state);
		internal void PerformActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		// Content

		public virtual void SetContentView (int layoutResID)
		{
			Window.SetContentView (layoutResID);
		}

		public virtual void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			Window.SetContentView (view);
		}

		public View FindViewById (int id)
		{
			return Window.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		public bool RequestWindowFeature ([GeneratedEnum] WindowFeatures featureId)
		{
			return Window.RequestFeature (featureId);
		}

		// Navigation

		public override void StartActivity (Intent intent)
		{
			Device.StartActivity (intent, this, -1, null);
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			Device.StartActivity (intent, this, requestCode, null);
		}

		public virtual void StartActivityForResult (Type activityType, int requestCode)
		{
			StartActivityForResult (new Intent (this, activityType), requestCode);
		}

		public virtual void Finish ()
		{
			Device.Finish (this);
		}

		public void OverridePendingTransition (int enterAnim, int exitAnim)
		{
			PendingTransition = (enterAnim, exitAnim);
		}

		public void RunOnUiThread (Action action)
		{
			if (action == null)
				throw new ArgumentNullException (nameof (action));
			if (Device.IsUiThread)
				action ();
			else
				Device.Post (action);
		}

		public override string ToString ()
		{
			return GetType ().FullName + " (" + LifecycleState + ")";
		}
	}

	/// <summary>The stand-in's own: where an activity is in its lifecycle.</summary>
	public enum ActivityState
	{
		Initialized,
		Created,
		Started,
		Resumed,
		Paused,
		Stopped,
		Destroyed,
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
