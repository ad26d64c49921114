// Stands in for MvvmCross 5's IMvxViewDispatcher (MvvmCross.Core.Views): the UI thread dispatcher that also takes
// requests to show view models and presentation changes, handing them to the platform's presenter.
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Core;

namespace MvvmCross.Core.Views
{
	public interface IMvxViewDispatcher : IMvxMainThreadDispatcher
	{
		bool ShowViewModel(MvxViewModelRequest request);

		bool ChangePresentation(MvxPresentationHint hint);
	}
}
