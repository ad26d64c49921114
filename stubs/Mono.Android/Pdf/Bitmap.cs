// Stands in for Android.Graphics.Bitmap of Mono.Android: an image of a given size and pixel format. Added for the
// PDF stand-in (PDFDraw.GetBitmap); as the device draws nothing, a bitmap keeps its size only.
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Object
		{
			readonly string name;

			Config (string name)
			{
				this.name = name;
			}

			/// <summary>Four bytes a pixel: alpha, red, green, blue.</summary>
			public static Config Argb8888 { get; } = new Config ("ARGB_8888");

			public override string ToString ()
			{
				return name;
			}
		}

		Bitmap (int width, int height, Config config)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }

		public int Height { get; }

		/// <summary>A new, blank bitmap of width by height pixels.</summary>
		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new System.ArgumentException ("width and height must be > 0");
			return new Bitmap (width, height, config);
		}
	}
}
