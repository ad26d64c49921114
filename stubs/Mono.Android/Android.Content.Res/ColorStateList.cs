// Stands in for Android.Content.Res.ColorStateList of Mono.Android: colours by view state (none kept: nothing is drawn).
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		public ColorStateList (int[][] states, int[] colors)
		{
		}
	}
}
