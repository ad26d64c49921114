// Stands in for Android.Graphics.Typeface, TypefaceStyle, Point, PointF, Paint and PorterDuff of Mono.Android: a
// font (its family name or the asset file it came from, and its style), and the small graphics value types.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object
	{
		Typeface (string family, TypefaceStyle style)
		{
			Family = family;
			Style = style;
		}

		/// <summary>The stand-in's own: the family name or the asset path of the font.</summary>
		public string Family { get; }

		public TypefaceStyle Style { get; }

		public static Typeface Default { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);

		public static Typeface Create (Typeface family, [GeneratedEnum] TypefaceStyle style) => new Typeface (family?.Family ?? "sans-serif", style);

		/// <summary>A font from the app's assets (the file must be there, as on the device).</summary>
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path)
		{
			using (mgr.Open (path)) {
			}
			return new Typeface (path, TypefaceStyle.Normal);
		}

		public override string ToString () => Family + (Style != TypefaceStyle.Normal ? " " + Style : "");
	}

	[Flags]
	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
		public Point ()
		{
		}

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }

		public int Y { get; set; }

		public override string ToString () => "Point(" + X + ", " + Y + ")";
	}

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public partial class PointF : Java.Lang.Object
	{
		public PointF ()
		{
		}

		public PointF (float x, float y)
		{
			X = x;
			Y = y;
		}

		public float X { get; set; }

		public float Y { get; set; }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		public Paint ()
		{
		}

		public Paint ([GeneratedEnum] PaintFlags flags)
		{
			Flags = flags;
		}

		public PaintFlags Flags { get; set; }

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed partial class Style : Java.Lang.Object
		{
			Style ()
			{
			}
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		FilterBitmap = 2,
		Dither = 4,
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object
	{
		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed partial class Mode : Java.Lang.Object
		{
			readonly string name;

			Mode (string name)
			{
				this.name = name;
			}

			public static Mode SrcIn { get; } = new Mode ("SRC_IN");

			public override string ToString () => name;
		}
	}

	[Register ("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
	public partial class PorterDuffXfermode : Java.Lang.Object
	{
		public PorterDuffXfermode (PorterDuff.Mode mode)
		{
			Mode = mode;
		}

		public PorterDuff.Mode Mode { get; }
	}
}
