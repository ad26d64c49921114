// Stands in for FFImageLoading.Views.ImageViewAsync: an ImageView that FFImageLoading loads images into, whose
// load in progress can be cancelled.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using FFImageLoading.Work;

namespace FFImageLoading.Views
{
	public class ImageViewAsync : ImageView
	{
		public ImageViewAsync(Context context) : base(context)
		{
		}

		public ImageViewAsync(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public ImageViewAsync(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cancels the image still loading into this view; the image it shows stays.
		/// </summary>
		public void CancelLoading()
		{
			ImageViewTarget.CancelLoading(this);
		}
	}
}
