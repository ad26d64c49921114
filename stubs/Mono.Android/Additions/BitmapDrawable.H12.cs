// Stands in for Android.Graphics.Drawables.BitmapDrawable of Mono.Android: its constructor without a bitmap, an
// empty drawable (no bitmap, no own size) that popups set as their background.
namespace Android.Graphics.Drawables
{
	public partial class BitmapDrawable
	{
		public BitmapDrawable ()
		{
		}
	}
}
