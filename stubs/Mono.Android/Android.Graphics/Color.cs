// Stands in for Android.Graphics.Color of Mono.Android: an ARGB colour (a struct in Mono.Android), its named
// colours, parsing "#rrggbb"/"#aarrggbb" and the colour names Android knows.
using System;
using System.Globalization;
using System.Linq;

namespace Android.Graphics
{
	public partial struct Color : IEquatable<Color>
	{
		readonly uint argb;

		public Color (int argb)
		{
			this.argb = (uint) argb;
		}

		public Color (byte r, byte g, byte b) : this (r, g, b, (byte) 255)
		{
		}

		public Color (byte r, byte g, byte b, byte a)
		{
			argb = ((uint) a << 24) | ((uint) r << 16) | ((uint) g << 8) | b;
		}

		public Color (int r, int g, int b) : this ((byte) r, (byte) g, (byte) b, (byte) 255)
		{
		}

		public Color (int r, int g, int b, int a) : this ((byte) r, (byte) g, (byte) b, (byte) a)
		{
		}

		public byte A => (byte) (argb >> 24);

		public byte R => (byte) (argb >> 16);

		public byte G => (byte) (argb >> 8);

		public byte B => (byte) argb;

		public int ToArgb () => (int) argb;

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);

		public static Color Rgb (int red, int green, int blue) => new Color (red, green, blue);

		public static Color ParseColor (string colorString)
		{
			if (colorString == null)
				throw new ArgumentNullException (nameof (colorString));
			var s = colorString.Trim ();
			if (s.StartsWith ("#")) {
				var hex = s.Substring (1);
				// Three- or four-digit forms are widened here ("#abc" becomes "#aabbcc");
				// Android's parseColor takes only six or eight hex digits and throws on these
				// shorter forms.
				if (hex.Length == 3 || hex.Length == 4)
					hex = string.Concat (hex.Select (c => new string (c, 2)));
				if (!uint.TryParse (hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value) || (hex.Length != 6 && hex.Length != 8))
					throw new ArgumentException ("Unknown color: " + colorString);
				if (hex.Length == 6)
					value |= 0xff000000;
				return new Color ((int) value);
			}
			switch (s.ToLowerInvariant ()) {
			case "black": return Black;
			case "white": return White;
			case "red": return Red;
			case "green": return Green;
			case "blue": return Blue;
			case "yellow": return Yellow;
			case "gray": case "grey": return Gray;
			case "darkgray": case "darkgrey": return DarkGray;
			case "lightgray": case "lightgrey": return LightGray;
			case "cyan": return Cyan;
			case "magenta": return Magenta;
			case "transparent": return Transparent;
			// This stub knows fewer names than Android's parseColor, which also accepts aqua,
			// fuchsia, lime, maroon, navy, olive, purple, silver and teal. It throws
			// System.ArgumentException where Mono.Android surfaces
			// Java.Lang.IllegalArgumentException.
			default: throw new ArgumentException ("Unknown color: " + colorString);
			}
		}

		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Transparent => new Color (0);
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Green => new Color (unchecked ((int) 0xff00ff00));
		public static Color Blue => new Color (unchecked ((int) 0xff0000ff));
		public static Color Yellow => new Color (unchecked ((int) 0xffffff00));
		public static Color Cyan => new Color (unchecked ((int) 0xff00ffff));
		public static Color Magenta => new Color (unchecked ((int) 0xffff00ff));
		public static Color Gray => new Color (unchecked ((int) 0xff888888));
		public static Color DarkGray => new Color (unchecked ((int) 0xff444444));
		public static Color LightGray => new Color (unchecked ((int) 0xffcccccc));

		public static implicit operator int (Color c) => c.ToArgb ();

		public bool Equals (Color other) => other.argb == argb;

		public override bool Equals (object obj) => obj is Color c && Equals (c);

		public override int GetHashCode () => (int) argb;

		public static bool operator == (Color a, Color b) => a.argb == b.argb;

		public static bool operator != (Color a, Color b) => a.argb != b.argb;

		public override string ToString () => "#" + argb.ToString ("X8");
	}
}
