// Stands in for Android.Content.ContextWrapper of Mono.Android: a context that hands its work on to another one,
// its base context, set when made or attached later (AttachBaseContext, as the device does for an activity).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper (Context @base)
		{
			BaseContext = @base;
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context BaseContext { get; private set; }

		protected virtual void AttachBaseContext (Context @base)
		{
			if (BaseContext != null)
				throw new InvalidOperationException ("Base context already set");
			BaseContext = @base;
		}

		/// <summary>The device attaches a new activity or application to its base context.</summary>
		internal void Attach (Context @base)
		{
			AttachBaseContext (@base);
		}

		public override Context ApplicationContext => BaseContext != null ? BaseContext.ApplicationContext : base.ApplicationContext;

		public override Java.Lang.Object GetSystemService (string name)
		{
			return BaseContext != null ? BaseContext.GetSystemService (name) : base.GetSystemService (name);
		}
	}
}
