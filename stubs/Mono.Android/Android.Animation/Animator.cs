// Stands in for Android.Animation (property animators) of Mono.Android: an animator runs to its end at once, as
// nothing moves on this device, and tells its end listeners after the current message.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object
	{
		public event EventHandler AnimationEnd;

		public virtual long Duration { get; set; }

		public virtual void Start ()
		{
			var device = global::Android.App.Device.Current;
			if (device != null)
				device.Post (() => AnimationEnd?.Invoke (this, EventArgs.Empty));
		}

		public virtual void Cancel ()
		{
		}
	}
}
