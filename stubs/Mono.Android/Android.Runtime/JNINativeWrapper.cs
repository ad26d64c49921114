// Stands in for Android.Runtime.JNINativeWrapper of Mono.Android: wraps a binding's n_* callback for registration
// with Java. With no Java VM nothing calls through the wrapper, so the delegate is handed back as it is.
using System;

namespace Android.Runtime
{
	public static partial class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}
}
