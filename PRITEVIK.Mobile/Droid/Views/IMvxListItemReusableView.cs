using MvvmCross.Binding.Droid.Views;

namespace PRITEVIK.Mobile.Droid.Views
{
	/// <summary>
	/// A list item view an adapter may reuse for another item; it is told before it is reused.
	/// </summary>
	public interface IMvxListItemReusableView : IMvxListItemView
	{
		/// <summary>
		/// Called before the view shows another item, to reset what the last item left on it.
		/// </summary>
		void PrepareForReuse();
	}
}
