// Stands in for Android.Content.Res.Configuration of Mono.Android: the device configuration handed to
// OnConfigurationChanged.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : Java.Lang.Object
	{
		public Configuration ()
		{
		}

		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
