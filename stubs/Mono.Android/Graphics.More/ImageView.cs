// Stands in for Android.Widget.ImageView of Mono.Android: a view showing one drawable. It keeps the drawable it was
// given (so the screen can tell which image, and for a decoded file which file, it shows), sets the drawable's
// bounds to its own size as the device does, and measures to the drawable's size plus padding.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View
	{
		Drawable drawable;

		public ImageView (Context context) : base (context)
		{
		}

		public ImageView (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ImageView (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The drawable shown, or null.</summary>
		public virtual Drawable Drawable => drawable;

		public virtual void SetImageDrawable (Drawable drawable)
		{
			this.drawable = drawable;
			if (drawable != null)
				drawable.SetBounds (0, 0, Math.Max (drawable.IntrinsicWidth, 0), Math.Max (drawable.IntrinsicHeight, 0));
		}

		public virtual void SetImageBitmap (Bitmap bm)
		{
			SetImageDrawable (bm != null ? new BitmapDrawable (null, bm) : null);
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = 0, height = 0;
			if (drawable != null) {
				width = Math.Max (drawable.IntrinsicWidth, 1);
				height = Math.Max (drawable.IntrinsicHeight, 1);
			}
			width += PaddingLeft + PaddingRight;
			height += PaddingTop + PaddingBottom;
			SetMeasuredDimension (ResolveImageSize (width, widthMeasureSpec), ResolveImageSize (height, heightMeasureSpec));
		}

		static int ResolveImageSize (int size, int measureSpec)
		{
			int specSize = MeasureSpec.GetSize (measureSpec);
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.Exactly:
				return specSize;
			case MeasureSpecMode.AtMost:
				return Math.Min (size, specSize);
			default:
				return size;
			}
		}
	}
}
