// Stands in for MvvmCross 5's view model locators (MvvmCross.Core.ViewModels): IMvxViewModelLocator builds a view model
// for a request; IMvxViewModelLocatorCollection (the application) picks the locator for a request.
using System;

namespace MvvmCross.Core.ViewModels
{
	public interface IMvxViewModelLocator
	{
		IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState);

		IMvxViewModel Reload(IMvxViewModel viewModel, IMvxBundle parameterValues, IMvxBundle savedState);
	}

	public interface IMvxViewModelLocatorCollection
	{
		IMvxViewModelLocator FindViewModelLocator(MvxViewModelRequest request);
	}
}
