// Stands in for Android.Content.Res.Configuration, Orientation and ScreenLayout of Mono.Android: the device
// configuration (orientation, screen size in dp, density, size class, language) the app reads through Resources
// and gets in OnConfigurationChanged. The device fills it from its form factor and turns it on rotation.
using System;
using System.Globalization;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : Java.Lang.Object
	{
		public Configuration ()
		{
		}

		public Configuration (Configuration o)
		{
			Orientation = o.Orientation;
			ScreenWidthDp = o.ScreenWidthDp;
			ScreenHeightDp = o.ScreenHeightDp;
			SmallestScreenWidthDp = o.SmallestScreenWidthDp;
			DensityDpi = o.DensityDpi;
			ScreenLayout = o.ScreenLayout;
			FontScale = o.FontScale;
			Culture = o.Culture;
		}

		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Orientation Orientation { get; set; }

		public int ScreenWidthDp { get; set; }

		public int ScreenHeightDp { get; set; }

		public int SmallestScreenWidthDp { get; set; }

		public int DensityDpi { get; set; }

		public ScreenLayout ScreenLayout { get; set; }

		public float FontScale { get; set; } = 1f;

		/// <summary>The stand-in's own: the device's language.</summary>
		public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;

		public Java.Util.Locale Locale {
			get => new Java.Util.Locale (Culture);
			set => Culture = value?.Culture ?? CultureInfo.CurrentCulture;
		}

		public override string ToString () => $"{{{Culture.Name} sw{SmallestScreenWidthDp}dp w{ScreenWidthDp}dp h{ScreenHeightDp}dp {DensityDpi}dpi {Orientation}}}";
	}

	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
		Square = 3,
	}

	[Flags]
	public enum ScreenLayout
	{
		SizeUndefined = 0,
		SizeSmall = 1,
		SizeNormal = 2,
		SizeLarge = 3,
		SizeXlarge = 4,
		SizeMask = 15,
	}

	public enum KeyboardHidden
	{
		Undefined = 0,
		No = 1,
		Yes = 2,
	}
}
