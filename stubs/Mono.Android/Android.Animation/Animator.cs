// Stands in for Android.Animation (property animators) of Mono.Android: starting an animator does nothing, as
// nothing moves on this device.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object
	{
		public virtual void Start ()
		{
		}

		public virtual void Cancel ()
		{
		}
	}
}
