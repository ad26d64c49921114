using Android.Graphics;
using Android.Widget;

namespace PRITEVIK.Mobile.Droid.Extensions
{
	/// <summary>
	/// Applies a TypefaceWithSize to a text view (TextView, Button, EditText ...): its typeface and
	/// its size in sp.
	/// </summary>
	public static class FontExtension
	{
		public static void SetFont(this TextView textView, TypefaceWithSize font)
		{
			textView.SetTypeface(font.Typeface);
			textView.TextSize = font.Size;
		}

		/// <summary>
		/// The style is applied on top of the font's typeface, e.g. Bold on a regular font.
		/// </summary>
		public static void SetFont(this TextView textView, TypefaceWithSize font, TypefaceStyle style)
		{
			textView.SetTypeface(font.Typeface, style);
			textView.TextSize = font.Size;
		}
	}
}
