// Stands in for MvvmCross 5's IMvxViewModelLoader and MvxViewModelLoader (MvvmCross.Core.ViewModels): turns a request
// into a view model, through the locator the application (IMvxViewModelLocatorCollection) picks for it.
using System;

namespace MvvmCross.Core.ViewModels
{
	public interface IMvxViewModelLoader
	{
		IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState);
	}

	public class MvxViewModelLoader : IMvxViewModelLoader
	{
		private readonly IMvxViewModelLocatorCollection _locatorCollection;

		public MvxViewModelLoader(IMvxViewModelLocatorCollection locatorCollection)
		{
			_locatorCollection = locatorCollection;
		}

		public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState)
		{
			return Locator(request).Load(request.ViewModelType, new MvxBundle(request.ParameterValues), savedState);
		}

		private IMvxViewModelLocator Locator(MvxViewModelRequest request)
		{
			var locator = _locatorCollection.FindViewModelLocator(request);
			if (locator == null)
			{
				throw new InvalidOperationException("No view model locator for " + request.ViewModelType);
			}

			return locator;
		}
	}
}
