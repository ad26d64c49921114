using System;
using Android.App;
using Android.Util;

namespace PRITEVIK.Mobile.Droid.Extensions
{
	/// <summary>
	/// Conversions between dp, device pixels and iPad pixels, using the display density of the
	/// running device.
	/// </summary>
	public static class IntExtensions
	{
		/// <summary>
		/// iPad layouts are given in Retina pixels: two pixels to a point, and a point is taken as
		/// one dp.
		/// </summary>
		private const float IPAD_PIXELS_PER_DP = 2f;

		private static DisplayMetrics DisplayMetrics
		{
			get { return Application.Context.Resources.DisplayMetrics; }
		}

		/// <summary>
		/// dp to device pixels, rounded to the nearest pixel (e.g. 10 dp at density 1.5 is 15 px).
		/// </summary>
		public static int DpToPixel(this int dp)
		{
			return DpToPixel((float)dp);
		}

		public static int DpToPixel(this float dp)
		{
			return (int)(dp * DisplayMetrics.Density + 0.5f);
		}

		/// <summary>
		/// Device pixels to dp, truncated (e.g. 1080 px at density 3 is 360 dp).
		/// </summary>
		public static int ToDp(this int pixel)
		{
			return (int)(pixel / DisplayMetrics.Density);
		}

		/// <summary>
		/// iPad Retina pixels to device pixels, so a size designed for the iPad keeps its physical
		/// size (e.g. 224 iPad pixels at density 3 are 336 px).
		/// </summary>
		public static int ToPixelFromiPadPixel(this int iPadPixel, MidpointRounding rounding)
		{
			return ToPixelFromiPadPixel((float)iPadPixel, rounding);
		}

		public static int ToPixelFromiPadPixel(this float iPadPixel, MidpointRounding rounding)
		{
			return (int)Math.Round(iPadPixel / IPAD_PIXELS_PER_DP * DisplayMetrics.Density, rounding);
		}
	}
}
