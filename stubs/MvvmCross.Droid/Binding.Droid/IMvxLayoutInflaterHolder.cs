// Stands in for MvvmCross 5's IMvxLayoutInflaterHolder (MvvmCross.Binding.Droid.Views): an object (an activity, a popup,
// a list cell) that hands out the layout inflater its binding context inflates with.
using Android.Views;

namespace MvvmCross.Binding.Droid.Views
{
	public partial interface IMvxLayoutInflaterHolder
	{
		LayoutInflater LayoutInflater { get; }
	}
}
