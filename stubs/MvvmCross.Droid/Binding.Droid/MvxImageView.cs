// Stands in for MvvmCross 5's MvxImageView (MvvmCross.Binding.Droid.Views): an ImageView the app makes in code and gives
// images by resource id; its URL loading (ImageUrl) is not used by the app.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace MvvmCross.Binding.Droid.Views
{
	public partial class MvxImageView : ImageView
	{
		public MvxImageView(Context context) : base(context)
		{
		}

		protected MvxImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
