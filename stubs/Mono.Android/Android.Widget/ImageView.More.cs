// Stands in for Android.Widget.ImageView of Mono.Android (more of it, beside Graphics.More/ImageView.cs): an image
// from the app's drawable resources (the resource id is kept, so the screen can tell which image is shown), the
// scale type and adjustViewBounds.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Widget
{
	public partial class ImageView
	{
		/// <summary>The stand-in's own: the drawable resource id last set with SetImageResource, or 0.</summary>
		public int ImageResourceId { get; private set; }

		public virtual void SetImageResource (int resId)
		{
			ImageResourceId = resId;
			SetImageDrawable (resId == 0 ? null : Resources.GetDrawable (resId));
			ImageResourceId = resId;
		}

		public virtual void SetImageURI (Android.Net.Uri uri)
		{
			ImageResourceId = 0;
			ImageUri = uri;
		}

		/// <summary>The stand-in's own: the URI last set with SetImageURI, or null.</summary>
		public Android.Net.Uri ImageUri { get; private set; }

		ScaleType scaleType = ScaleType.FitCenter;

		public ScaleType GetScaleType () => scaleType;

		public void SetScaleType (ScaleType scaleType) => this.scaleType = scaleType;

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed partial class ScaleType : Java.Lang.Object
		{
			readonly string name;

			ScaleType (string name)
			{
				this.name = name;
			}

			public static ScaleType Matrix { get; } = new ScaleType ("MATRIX");
			public static ScaleType FitXy { get; } = new ScaleType ("FIT_XY");
			public static ScaleType FitStart { get; } = new ScaleType ("FIT_START");
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER");
			public static ScaleType FitEnd { get; } = new ScaleType ("FIT_END");
			public static ScaleType Center { get; } = new ScaleType ("CENTER");
			public static ScaleType CenterCrop { get; } = new ScaleType ("CENTER_CROP");
			public static ScaleType CenterInside { get; } = new ScaleType ("CENTER_INSIDE");

			public override string ToString () => name;
		}

		public bool AdjustViewBounds { get; private set; }

		public void SetAdjustViewBounds (bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;

		public void SetColorFilter (Color color)
		{
		}

		public void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
		}

		public void ClearColorFilter ()
		{
		}

		public int ImageAlpha { get; set; } = 255;
	}
}
