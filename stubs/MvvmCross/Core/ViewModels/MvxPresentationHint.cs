// Stands in for MvvmCross 5's presentation hints (MvvmCross.Core.ViewModels): a change to what is shown, handed to the
// view dispatcher; MvxClosePresentationHint asks to close a view model's view.
namespace MvvmCross.Core.ViewModels
{
	public abstract class MvxPresentationHint
	{
	}

	public class MvxClosePresentationHint : MvxPresentationHint
	{
		public MvxClosePresentationHint(IMvxViewModel viewModelToClose)
		{
			ViewModelToClose = viewModelToClose;
		}

		public IMvxViewModel ViewModelToClose { get; private set; }
	}
}
