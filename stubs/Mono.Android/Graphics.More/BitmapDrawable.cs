// Stands in for Android.Graphics.Drawables.BitmapDrawable of Mono.Android: a drawable showing a bitmap, its own
// size the bitmap's size.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable
	{
		/// <summary>
		/// The res argument is ignored in this stub, so the intrinsic size is the bitmap's own
		/// pixel size; Android scales it by the resources' display density.
		/// </summary>
		public BitmapDrawable (Resources res, Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Bitmap Bitmap { get; private set; }

		public override int IntrinsicWidth => Bitmap != null ? Bitmap.Width : -1;

		public override int IntrinsicHeight => Bitmap != null ? Bitmap.Height : -1;

		public override string ToString ()
		{
			if (Bitmap == null)
				return base.ToString ();
			return string.Format ("BitmapDrawable {0}x{1}{2}", Bitmap.Width, Bitmap.Height,
					Bitmap.SourcePath != null ? " " + Bitmap.SourcePath : "");
		}
	}
}
