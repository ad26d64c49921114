// Stands in for Android.App.ActivityManager (its running tasks: the app's one task), Android.OS.PowerManager (wake
// locks, kept as held or not), Android.Net.ConnectivityManager/NetworkInfo (connected as the device's options say)
// and Android.OS.Build (what the device's options say it is) of Mono.Android.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public partial class ActivityManager : Java.Lang.Object
	{
		readonly Device device;

		internal ActivityManager (Device device)
		{
			this.device = device;
		}

		public IList<RunningTaskInfo> GetRunningTasks (int maxNum)
		{
			var stack = device.Activities;
			if (stack.Count == 0 || maxNum <= 0)
				return new List<RunningTaskInfo> ();
			return new List<RunningTaskInfo> {
				new RunningTaskInfo {
					BaseActivity = new ComponentName (device.PackageName, stack [0].GetType ().FullName),
					TopActivity = new ComponentName (device.PackageName, stack [stack.Count - 1].GetType ().FullName),
					NumActivities = stack.Count,
				}
			};
		}

		[Register ("android/app/ActivityManager$RunningTaskInfo", DoNotGenerateAcw = true)]
		public partial class RunningTaskInfo : Java.Lang.Object
		{
			public ComponentName BaseActivity { get; set; }

			public ComponentName TopActivity { get; set; }

			public int NumActivities { get; set; }
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/PowerManager", DoNotGenerateAcw = true)]
	public sealed partial class PowerManager : Java.Lang.Object
	{
		readonly List<WakeLock> locks = new List<WakeLock> ();

		internal PowerManager ()
		{
		}

		public WakeLock NewWakeLock ([GeneratedEnum] WakeLockFlags levelAndFlags, string tag)
		{
			// Level, flags and tag are not checked here; Android throws IllegalArgumentException
			// for an invalid level or a null tag.
			var wakeLock = new WakeLock (levelAndFlags, tag);
			lock (locks)
				locks.Add (wakeLock);
			return wakeLock;
		}

		[Register ("android/os/PowerManager$WakeLock", DoNotGenerateAcw = true)]
		public sealed partial class WakeLock : Java.Lang.Object
		{
			int count;

			internal WakeLock (WakeLockFlags flags, string tag)
			{
				Tag = tag;
			}

			public string Tag { get; }

			public bool ReferenceCounted { get; private set; } = true;

			public void SetReferenceCounted (bool value) => ReferenceCounted = value;

			public bool IsHeld => count > 0;

			public void Acquire () => count = ReferenceCounted ? count + 1 : 1;

			public void Release ()
			{
				// This throws even when ReferenceCounted is false; Android throws only for an
				// unheld reference-counted lock.
				if (count == 0)
					throw new Java.Lang.RuntimeException ("WakeLock under-locked " + Tag);
				count = ReferenceCounted ? count - 1 : 0;
			}
		}
	}

	[Flags]
	public enum WakeLockFlags
	{
		Partial = 1,
		ScreenDim = 6,
		ScreenBright = 10,
		Full = 26,
		ProximityScreenOff = 32,
		AcquireCausesWakeup = 268435456,
		OnAfterRelease = 536870912,
	}

	public static partial class Build
	{
		static Android.App.DeviceOptions Options => Android.App.Device.Current?.Options ?? new Android.App.DeviceOptions ();

		public static string Manufacturer => Options.Manufacturer;

		public static string Hardware => Options.Hardware;

		/// <summary>
		/// Brand reuses Manufacturer, and Device and Product reuse Model, here; on Android each is
		/// its own build value.
		/// </summary>
		public static string Brand => Options.Manufacturer;

		public static string Device => Options.Model;

		public static string Product => Options.Model;

		public static partial class VERSION
		{
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) Options.SdkInt;
		}
	}

	public enum BuildVersionCodes
	{
		Base = 1,
		IceCreamSandwich = 14,
		JellyBean = 16,
		JellyBeanMr1 = 17,
		JellyBeanMr2 = 18,
		Kitkat = 19,
		Lollipop = 21,
		LollipopMr1 = 22,
		M = 23,
		N = 24,
		NMr1 = 25,
		O = 26,
		OMr1 = 27,
		P = 28,
		Q = 29,
		R = 30,
	}
}

namespace Android.Net
{
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object
	{
		readonly Android.App.Device device;

		internal ConnectivityManager (Android.App.Device device)
		{
			this.device = device;
		}

		public NetworkInfo ActiveNetworkInfo => device.Options.NetworkConnected ? new NetworkInfo (true) : null;
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public partial class NetworkInfo : Java.Lang.Object
	{
		readonly bool connected;

		internal NetworkInfo (bool connected)
		{
			this.connected = connected;
		}

		public bool IsConnected => connected;

		/// <summary>
		/// Always Wifi here, whatever the connection; Android reports the active network's real
		/// type.
		/// </summary>
		public ConnectivityType Type => ConnectivityType.Wifi;
	}

	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
		Ethernet = 9,
	}
}
