// Stands in for Android.Content.PM.PackageManager, PackageInfo, ResolveInfo, ActivityInfo and the manifest enums
// (ScreenOrientation, ConfigChanges, LaunchMode) of Mono.Android. The package manager knows the app's own package
// (name, version from the device's options) and answers which activity an intent resolves to: one of the app's
// activities, another app on the device (a browser, a mail app, the store: the device's OtherAppSchemes), or none.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract partial class PackageManager : Java.Lang.Object
	{
		public const string FeatureCameraAny = "android.hardware.camera.any";
		public const string FeatureTelephony = "android.hardware.telephony";

		protected PackageManager ()
		{
		}

		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract bool HasSystemFeature (string name);

		public abstract PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags);

		public abstract ResolveInfo ResolveActivity (Intent intent, PackageInfoFlags flags);

		public abstract IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags);

		public abstract Intent GetLaunchIntentForPackage (string packageName);

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string message) : base (message)
			{
			}
		}
	}

	/// <summary>The device's package manager.</summary>
	internal sealed class DevicePackageManager : PackageManager
	{
		readonly Device device;

		public DevicePackageManager (Device device)
		{
			this.device = device;
		}

		public override bool HasSystemFeature (string name) => device.Options.SystemFeatures.Contains (name);

		public override PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != device.PackageName && !device.Options.OtherPackages.Contains (packageName))
				throw new NameNotFoundException (packageName);
			// Another installed package always reports version 1.0 and code 1 here; Android gives
			// that package's real version.
			return packageName == device.PackageName
				? new PackageInfo { PackageName = packageName, VersionName = device.VersionName, VersionCode = device.VersionCode }
				: new PackageInfo { PackageName = packageName, VersionName = "1.0", VersionCode = 1 };
		}

		public override ResolveInfo ResolveActivity (Intent intent, PackageInfoFlags flags)
		{
			var component = device.Resolve (intent);
			return component == null ? null : new ResolveInfo { ActivityInfo = new ActivityInfo { Name = component.ClassName, PackageName = component.PackageName } };
		}

		public override IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags)
		{
			// Lists at most one activity here, where Android lists every matching one.
			var info = ResolveActivity (intent, flags);
			return info == null ? new List<ResolveInfo> () : new List<ResolveInfo> { info };
		}

		public override Intent GetLaunchIntentForPackage (string packageName)
		{
			if (packageName == device.PackageName) {
				var launcher = device.MainLauncher;
				// Android also sets FLAG_ACTIVITY_NEW_TASK on the launch intent, which is not set
				// here.
				return launcher == null ? null : new Intent (Intent.ActionMain).SetClassName (packageName, launcher.FullName).AddCategory (Intent.CategoryLauncher);
			}
			if (!device.Options.OtherPackages.Contains (packageName))
				return null;
			// Another package's launcher is assumed to be the package name plus ".MainActivity"
			// here; Android names the activity that package declares.
			return new Intent (Intent.ActionMain).SetClassName (packageName, packageName + ".MainActivity").AddCategory (Intent.CategoryLauncher);
		}
	}

	[Flags]
	public enum PackageInfoFlags
	{
		None = 0,
		Activities = 1,
		MetaData = 128,
		MatchDefaultOnly = 65536,
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}

	[Register ("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
	public partial class ResolveInfo : Java.Lang.Object
	{
		public ActivityInfo ActivityInfo { get; set; }
	}

	[Register ("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
	public partial class ActivityInfo : Java.Lang.Object
	{
		public string Name { get; set; }
		public string PackageName { get; set; }
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
		SensorLandscape = 6,
		SensorPortrait = 7,
		ReverseLandscape = 8,
		ReversePortrait = 9,
		FullSensor = 10,
		UserLandscape = 11,
		UserPortrait = 12,
		FullUser = 13,
		Locked = 14,
	}

	[Flags]
	public enum ConfigChanges
	{
		Mcc = 1,
		Mnc = 2,
		Locale = 4,
		Touchscreen = 8,
		Keyboard = 16,
		KeyboardHidden = 32,
		Navigation = 64,
		Orientation = 128,
		ScreenLayout = 256,
		UiMode = 512,
		ScreenSize = 1024,
		SmallestScreenSize = 2048,
		Density = 4096,
		LayoutDirection = 8192,
		FontScale = 1073741824,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}
}
