// Stands in for Android.Content.PM.ApplicationInfo of Mono.Android (and Context.ApplicationInfo): what the device
// knows of the installed app: its package name and its label. The label is the one the app declares: the Label of
// its [Application] class, else that of its launcher activity (as the launcher shows it), resolved through the
// app's resources ("@string/ApplicationName" -> its text); the package name when it declares none.
using System;
using Android.App;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public partial class ApplicationInfo : Java.Lang.Object
	{
		internal ApplicationInfo (Device device)
		{
			PackageName = device.PackageName;
			var appLabel = ((ApplicationAttribute) Attribute.GetCustomAttribute (device.Application.GetType (), typeof (ApplicationAttribute), false))?.Label;
			if (appLabel != null)
				label = device.Resources.ResolveText (appLabel);
			else if (device.MainLauncher != null)
				label = device.Label (device.MainLauncher);
		}

		readonly string label;

		public string PackageName { get; set; }

		public string LoadLabel (PackageManager pm) => label ?? PackageName;
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => new Android.Content.PM.ApplicationInfo (Device);
	}
}
