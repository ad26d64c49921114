// Stands in for Android.Graphics.Drawables.Drawable of Mono.Android: something that can be drawn (a selector,
// a background). Nothing is drawn on this device.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		protected Drawable ()
		{
		}

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The stand-in's own: the colour filter set (colour and mode), or null.</summary>
		public (Color Color, PorterDuff.Mode Mode)? ColorFilter { get; private set; }

		public void SetColorFilter (Color color, PorterDuff.Mode mode) => ColorFilter = (color, mode);
	}

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	internal partial class DrawableInvoker : Drawable
	{
		public DrawableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
