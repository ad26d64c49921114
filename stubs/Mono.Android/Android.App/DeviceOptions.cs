// The stand-in's own (no Mono.Android counterpart): what the host or test chooses when it starts the device
// (Android.App.Device.Start): the data root under which the app's folders live, the form factor (phone or
// tablet, which sets screen size and density), the app's Resource classes and resource files, and the other
// apps installed on the device (which URI schemes and packages something other than the app can handle).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Android.App
{
	public enum DeviceFormFactor
	{
		/// <summary>1080 x 1920 pixels at density 3 (360 x 640 dp).</summary>
		Phone,
		/// <summary>1536 x 2048 pixels at density 2 (768 x 1024 dp).</summary>
		Tablet,
	}

	public sealed partial class DeviceOptions
	{
		/// <summary>The folder the app's data lives under: files/, cache/, databases/, shared_prefs/, external/.</summary>
		public string DataRoot { get; set; }

		public DeviceFormFactor FormFactor { get; set; } = DeviceFormFactor.Phone;

		/// <summary>Screen size in pixels in portrait (width &lt; height) and density; null: the form factor's.</summary>
		public int? WidthPixels { get; set; }
		public int? HeightPixels { get; set; }
		public float? Density { get; set; }

		/// <summary>The app's package name; null: taken from the launcher activity's assembly name.</summary>
		public string PackageName { get; set; }

		/// <summary>The app's version; null: the launcher activity's assembly version.</summary>
		public string VersionName { get; set; }
		public int VersionCode { get; set; } = 1;

		/// <summary>
		/// The app's generated Resource classes (e.g. typeof(Mediathek.Droid.Resource)); the first one is the
		/// application's, whose ids the library Resource classes are brought in line with (ResourceIdManager).
		/// </summary>
		public List<Type> ResourceClasses { get; } = new List<Type> ();

		/// <summary>
		/// Folders holding Android resource folders (layout/, values/, anim/ ...), read besides the resources
		/// the loaded assemblies embed under the logical name "Resources/&lt;folder&gt;/&lt;file&gt;".
		/// </summary>
		public List<string> ResourceFolders { get; } = new List<string> ();

		/// <summary>Assemblies searched for activities and view classes; empty: every loaded assembly.</summary>
		public List<Assembly> Assemblies { get; } = new List<Assembly> ();

		/// <summary>URI schemes another app on the device opens (browser, mail, store, phone).</summary>
		public HashSet<string> OtherAppSchemes { get; } = new HashSet<string> (StringComparer.OrdinalIgnoreCase) { "http", "https", "mailto", "market", "tel", "sms", "geo" };

		/// <summary>Other packages installed on the device.</summary>
		public HashSet<string> OtherPackages { get; } = new HashSet<string> ();

		public HashSet<string> SystemFeatures { get; } = new HashSet<string> { "android.hardware.camera", "android.hardware.camera.any", "android.hardware.wifi" };

		public string Manufacturer { get; set; } = "unknown";
		public string Model { get; set; } = "Device";
		public string Hardware { get; set; } = "standin";
		public int SdkInt { get; set; } = 28;

		/// <summary>The device's language; null: the current culture.</summary>
		public CultureInfo Locale { get; set; }

		/// <summary>Whether the device has a network connection (ConnectivityManager).</summary>
		public bool NetworkConnected { get; set; } = true;

		/// <summary>Whether an exception the app lets escape on the UI thread is thrown again by Run/RunUntilIdle.</summary>
		public bool ThrowOnCrash { get; set; } = true;
	}
}
