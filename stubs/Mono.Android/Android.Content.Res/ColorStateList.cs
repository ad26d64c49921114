// Stands in for Android.Content.Res.ColorStateList of Mono.Android: colours by view state; here its default colour.
using Android.Graphics;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		public ColorStateList (int[][] states, int[] colors)
		{
			DefaultColor = new Color (colors != null && colors.Length > 0 ? colors [colors.Length - 1] : 0);
		}

		public Color DefaultColor { get; }
	}
}
