// Stands in for Android.Util.DisplayMetrics, TypedValue, ComplexUnitType and DisplayMetricsDensity of
// Mono.Android: the screen's size in pixels and its density, and the conversion of dp/sp/pt units to pixels.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Unlike Android, whose new DisplayMetrics has every field at zero until SetToDefaults is
		/// called, this one starts at density 1 and 160 dpi.
		/// </summary>
		public DisplayMetrics ()
		{
		}

		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }

		public float Density { get; set; } = 1f;

		public float ScaledDensity { get; set; } = 1f;

		public DisplayMetricsDensity DensityDpi { get; set; } = DisplayMetricsDensity.Medium;

		public float Xdpi { get; set; } = 160f;

		public float Ydpi { get; set; } = 160f;

		public void SetTo (DisplayMetrics o)
		{
			WidthPixels = o.WidthPixels;
			HeightPixels = o.HeightPixels;
			Density = o.Density;
			ScaledDensity = o.ScaledDensity;
			DensityDpi = o.DensityDpi;
			Xdpi = o.Xdpi;
			Ydpi = o.Ydpi;
		}

		public override string ToString () => $"DisplayMetrics{{density={Density}, width={WidthPixels}, height={HeightPixels}, scaledDensity={ScaledDensity}}}";
	}

	public enum DisplayMetricsDensity
	{
		Low = 120,
		Medium = 160,
		Tv = 213,
		High = 240,
		Xhigh = 320,
		D400 = 400,
		Xxhigh = 480,
		Xxxhigh = 640,
		Default = 160,
	}

	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
		Pt = 3,
		In = 4,
		Mm = 5,
	}

	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public partial class TypedValue : Java.Lang.Object
	{
		public int Data { get; set; }

		public static float ApplyDimension ([GeneratedEnum] ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Px: return value;
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
			case ComplexUnitType.In: return value * metrics.Xdpi;
			case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
			default: return 0;
			}
		}
	}
}
