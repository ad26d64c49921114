// Stands in for the part of Android.Widget.AdapterView of Mono.Android that the Java side of an outside library's
// adapter view reaches (the stand-in's own members): the Java class keeps its adapter and scroll position in the
// device's AdapterView, which then makes, shows and taps its rows as for the device's own lists.
using Android.Runtime;

namespace Android.Widget
{
	public abstract partial class AdapterView
	{
		/// <summary>The stand-in's own: the Java side of a library's adapter view was given an adapter.</summary>
		public void SetAdapterFromJava (IAdapter adapter)
		{
			RawAdapter = adapter as Java.Lang.Object;
			AdapterChanged ();
		}

		/// <summary>The stand-in's own: the Java side of a library's adapter view shows its rows from a position on.</summary>
		public void ShowRowsFromJava (int position) => ShowFrom (position);
	}
}
