// Stands in for Android.App.ActivityAttribute and IntentFilterAttribute of Mono.Android: what the manifest says of
// an activity. The device reads them: Label, MainLauncher (what Launch starts), Theme, NoHistory,
// ScreenOrientation, ConfigurationChanges (which changes OnConfigurationChanged gets), LaunchMode, and the intent
// filters that let an implicit intent (a deep link) start the activity.
using System;
using Android.Content.PM;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Name { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool NoHistory { get; set; }
		public bool HardwareAccelerated { get; set; }
		public bool ExcludeFromRecents { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions ?? throw new ArgumentNullException (nameof (actions));
		}

		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }
		public string[] DataSchemes { get; set; }
		public string DataHost { get; set; }
		public string[] DataHosts { get; set; }
		public string DataPath { get; set; }
		public string DataPathPrefix { get; set; }
		public string DataMimeType { get; set; }
		public string Label { get; set; }
	}
}
