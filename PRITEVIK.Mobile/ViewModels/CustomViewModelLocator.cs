using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace PRITEVIK.Mobile.ViewModels
{
	/// <summary>
	/// Builds view models through the IoC container like the default locator. A BaseViewModel
	/// first gets its navigation parameters (serialized by ViewModelManager under
	/// BaseConstants.NAVIGATION_PARAMS_KEY), read into the type it declares, so they are there
	/// when its Init and Start run.
	/// </summary>
	public class CustomViewModelLocator : MvxDefaultViewModelLocator
	{
		protected override void RunViewModelLifecycle(IMvxViewModel viewModel, IMvxBundle parameterValues, IMvxBundle savedState)
		{
			var baseViewModel = viewModel as BaseViewModel;
			string json;
			if (baseViewModel != null && parameterValues?.Data != null
				&& parameterValues.Data.TryGetValue(BaseConstants.NAVIGATION_PARAMS_KEY, out json))
			{
				baseViewModel.NavigationParameters =
					(NavigationParams)JsonConvert.DeserializeObject(json, baseViewModel.NavigationParametersType);
			}

			base.RunViewModelLifecycle(viewModel, parameterValues, savedState);
		}
	}
}
