// Stands in for Android.Content.Context of Mono.Android: the interface to the app's environment (resources,
// services, files, activities). Abstract as on the device. The device's own root context (the base context of the
// application and of every activity) is a plain subclass; the members here are that root's work, done against
// Android.App.Device.Current: files live under the device's data root, StartActivity goes to the device's
// activity manager, GetSystemService hands out the device's services. ContextWrapper hands GetSystemService on to
// its base context, so a wrapper (MvvmCross wraps an activity's base context) can hand out its own inflater.
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string PowerService = "power";

		Android.Views.LayoutInflater rootInflater;

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static Device Device => Device.Current ?? throw new InvalidOperationException ("No device is running: call Android.App.Device.Start first.");

		public virtual Context ApplicationContext => Device.Application;

		public virtual Resources Resources => Device.Resources;

		public virtual AssetManager Assets => Device.Resources.Assets;

		public virtual Resources.Theme Theme => Device.Resources.DefaultTheme;

		public virtual string PackageName => Device.PackageName;

		public virtual PackageManager PackageManager => Device.PackageManager;

		public virtual ContentResolver ContentResolver => Device.ContentResolver;

		public virtual Java.IO.File FilesDir => Device.Folder ("files");

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return Device.SharedPreferences (name);
		}

		/// <summary>The device's service of that name (an inflater for this context, the input method manager ...).</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case LayoutInflaterService:
				return rootInflater ??= new Android.Views.LayoutInflater (this);
			default:
				return Device.GetSystemService (name);
			}
		}

		public virtual void StartActivity (Intent intent)
		{
			Device.StartActivity (intent, this as Activity, -1, null);
		}

		public virtual void StartActivity (Intent intent, Android.OS.Bundle options)
		{
			StartActivity (intent);
		}
	}

	/// <summary>The device's root context: the base context of the application and of each activity.</summary>
	internal sealed class DeviceContext : Context
	{
	}

	public enum FileCreationMode
	{
		Private = 0,
		WorldReadable = 1,
		WorldWriteable = 2,
		Append = 32768,
		MultiProcess = 4,
	}
}
