// Stands in for Android.Graphics.Canvas and Matrix of Mono.Android. Nothing is drawn on this device; they are the
// types drawing code is handed, and a canvas knows the bitmap it draws into.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		public Canvas ()
		{
		}

		/// <summary>A canvas drawing into a bitmap (which keeps its size; nothing is drawn).</summary>
		public Canvas (Bitmap bitmap)
		{
		}

		public void DrawColor (Color color)
		{
		}

		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint)
		{
		}

		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public partial class Matrix : Java.Lang.Object
	{
		public Matrix ()
		{
		}

		protected Matrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
