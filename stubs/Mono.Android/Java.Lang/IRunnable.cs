// Stands in for Java.Lang.IRunnable of Mono.Android (java.lang.Runnable): a piece of work to run.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}
}
