// Stands in for Android.Widget.LinearLayout of Mono.Android: the constructor with a default style resource, which
// the stand-in's layouts take as the one with attributes (no styles are applied).
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class LinearLayout
	{
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context, attrs)
		{
		}
	}
}
