using System;
using Android.App;
using Android.OS;

namespace PRITEVIK.Mobile.Droid.Helpers
{
	/// <summary>
	/// Screen metrics and checks of the Android API level the app runs on.
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// API level of Honeycomb (3.0).
		/// </summary>
		private const int HONEYCOMB_API_LEVEL = 11;

		/// <summary>
		/// The shorter side of the screen in pixels, the same in portrait and landscape.
		/// </summary>
		public static int GetScreenSmallestSide()
		{
			var metrics = Application.Context.Resources.DisplayMetrics;
			return Math.Min(metrics.WidthPixels, metrics.HeightPixels);
		}

		public static bool HasHoneycomb()
		{
			return (int)Build.VERSION.SdkInt >= HONEYCOMB_API_LEVEL;
		}

		public static bool HasJellyBean()
		{
			return Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean;
		}

		public static bool HasJellyBeanMr1()
		{
			return Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr1;
		}

		public static bool HasKitKat()
		{
			return Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat;
		}

		public static bool HasLillipop()
		{
			return Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;
		}
	}
}
