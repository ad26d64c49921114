// Stands in for Android.OS.Looper and MessageQueue of Mono.Android: a thread's message loop. The device runs one
// dedicated UI thread whose looper is the main looper; Handler.Post/PostDelayed put work into its queue, which runs
// it in order of due time. The queue also tells whether it is idle (nothing running, nothing due soon), which the
// Device uses to run "until idle".
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper current;
		static Looper main;

		internal readonly MessageQueue Queue = new MessageQueue ();

		Looper ()
		{
			ManagedThread = System.Threading.Thread.CurrentThread;
		}

		/// <summary>The managed thread the looper runs on.</summary>
		internal System.Threading.Thread ManagedThread { get; private set; }

		public static Looper MainLooper => main;

		public static Looper MyLooper ()
		{
			return current;
		}

		public bool IsCurrentThread => ManagedThread == System.Threading.Thread.CurrentThread;

		public static void Prepare ()
		{
			if (current != null)
				throw new Java.Lang.RuntimeException ("Only one Looper may be created per thread");
			current = new Looper ();
		}

		public static void PrepareMainLooper ()
		{
			Prepare ();
			main = current;
		}

		/// <summary>Runs the queue of the calling thread's looper until Quit.</summary>
		public static void Loop ()
		{
			var me = current ?? throw new Java.Lang.RuntimeException ("No Looper; Looper.prepare() wasn't called on this thread.");
			while (true) {
				var message = me.Queue.Next ();
				if (message == null)
					return;
				try {
					message.Callback ();
				} finally {
					me.Queue.Done ();
				}
			}
		}

		public void Quit ()
		{
			Queue.Quit ();
		}

		/// <summary>The main looper is gone (the device stopped): a new device makes a new one.</summary>
		internal static void ForgetMain (Looper looper)
		{
			if (main == looper)
				main = null;
		}
	}

	/// <summary>The messages of one looper, in order of due time (ties in order of posting).</summary>
	internal sealed class MessageQueue
	{
		internal sealed class Message
		{
			public long Due;
			public Action Callback;
		}

		readonly object gate = new object ();
		readonly List<Message> messages = new List<Message> ();
		bool quitting;
		bool running;

		public static long Now => Environment.TickCount64;

		public void Enqueue (Action callback, long delayMillis)
		{
			if (callback == null)
				throw new ArgumentNullException (nameof (callback));
			lock (gate) {
				if (quitting)
					return;
				var message = new Message { Due = Now + Math.Max (0, delayMillis), Callback = callback };
				int i = messages.Count;
				while (i > 0 && messages [i - 1].Due > message.Due)
					i--;
				messages.Insert (i, message);
				Monitor.PulseAll (gate);
			}
		}

		/// <summary>The next due message, waiting for it; null once the queue quits.</summary>
		public Message Next ()
		{
			lock (gate) {
				while (true) {
					if (quitting)
						return null;
					if (messages.Count > 0) {
						long wait = messages [0].Due - Now;
						if (wait <= 0) {
							var m = messages [0];
							messages.RemoveAt (0);
							running = true;
							return m;
						}
						Monitor.Wait (gate, (int) Math.Min (wait, int.MaxValue));
					} else {
						Monitor.Wait (gate);
					}
				}
			}
		}

		public void Done ()
		{
			lock (gate) {
				running = false;
				Monitor.PulseAll (gate);
			}
		}

		public void Quit ()
		{
			lock (gate) {
				quitting = true;
				messages.Clear ();
				Monitor.PulseAll (gate);
			}
		}

		public bool IsQuitting {
			get { lock (gate) return quitting; }
		}

		/// <summary>Nothing runs and no message is due within the next <paramref name="withinMillis"/>.</summary>
		public bool IsIdle (long withinMillis)
		{
			lock (gate)
				return !running && (messages.Count == 0 || messages [0].Due > Now + withinMillis);
		}
	}
}
