// Stands in for Android.Content.Context of Mono.Android: the interface to the app's environment (resources,
// services, activities). Abstract as on the device; the device's concrete contexts derive from it.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
