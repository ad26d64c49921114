// Stands in for FFImageLoading.Drawables.SelfDisposingBitmapDrawable: the bitmap drawable FFImageLoading caches
// and puts into views.
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace FFImageLoading.Drawables
{
	public class SelfDisposingBitmapDrawable : BitmapDrawable
	{
		public SelfDisposingBitmapDrawable(Resources resources, Bitmap bitmap) : base(resources, bitmap)
		{
		}
	}
}
