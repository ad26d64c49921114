// Stands in for Android.OS.Handler of Mono.Android: posts work to a looper's queue (by default the calling
// thread's looper; as on the device, a thread without a looper cannot make one this way).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public Handler () : this (Looper.MyLooper () ?? throw new Java.Lang.RuntimeException ("Can't create handler inside thread that has not called Looper.prepare()"))
		{
		}

		public Handler (Looper looper)
		{
			Looper = looper ?? throw new ArgumentNullException (nameof (looper));
		}

		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Looper Looper { get; private set; }

		public bool Post (Action action)
		{
			return PostDelayed (action, 0);
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			if (action == null)
				throw new ArgumentNullException (nameof (action));
			if (Looper.Queue.IsQuitting)
				return false;
			Looper.Queue.Enqueue (action, delayMillis);
			return true;
		}

		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis)
		{
			if (r == null)
				throw new ArgumentNullException (nameof (r));
			if (Looper.Queue.IsQuitting)
				return false;
			Looper.Queue.Enqueue (r.Run, delayMillis);
			return true;
		}
	}
}
