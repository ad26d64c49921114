using Android.Graphics;

namespace PRITEVIK.Mobile.Droid.Extensions
{
	public static class ColorExtensions
	{
		/// <summary>
		/// The colour as an HTML/CSS colour "#rrggbb"; the alpha is left out (e.g. opaque red gives
		/// "#ff0000").
		/// </summary>
		public static string ToHtmlRGBColor(this Color color)
		{
			return string.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
		}
	}
}
