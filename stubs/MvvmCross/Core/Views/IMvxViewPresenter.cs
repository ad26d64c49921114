// Stands in for MvvmCross 5's IMvxViewPresenter (MvvmCross.Core.Views): shows the view for a request, applies
// presentation hints and closes a view model's view.
using System;
using MvvmCross.Core.ViewModels;

namespace MvvmCross.Core.Views
{
	public interface IMvxViewPresenter
	{
		void Show(MvxViewModelRequest request);

		void ChangePresentation(MvxPresentationHint hint);

		void AddPresentationHintHandler<THint>(Func<THint, bool> action) where THint : MvxPresentationHint;

		void Close(IMvxViewModel viewModel);
	}
}
