// Stands in for Android.App.Application of Mono.Android: the app's process-wide context. The device makes one
// when it starts (the app's own [Application] subclass where there is one), attaches it to the device's root
// context and calls OnCreate; Application.Context is that application.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		public Application () : base ((Context) null)
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The running application's context.</summary>
		public static Context Context => Device.Current?.Application;

		public override Context ApplicationContext => this;

		public virtual void OnCreate ()
		{
		}

		public virtual void OnLowMemory ()
		{
		}

		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
		}
	}

	/// <summary>Marks the app's Application subclass, as in the manifest.</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
		public string Name { get; set; }
		public string Theme { get; set; }
		public string Icon { get; set; }
	}
}
