using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using Newtonsoft.Json;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace PRITEVIK.Mobile.Helpers
{
	/// <summary>
	/// Shows a view model from anywhere, view models or not. The navigation parameters go into the
	/// request serialized as JSON under BaseConstants.NAVIGATION_PARAMS_KEY; the view model locator
	/// reads them back into the type the shown view model expects.
	/// </summary>
	public static class ViewModelManager
	{
		public static bool Show<TViewModel>(NavigationParams parameters) where TViewModel : IMvxViewModel
		{
			var request = new MvxViewModelRequest
			{
				ViewModelType = typeof(TViewModel),
				ParameterValues = new Dictionary<string, string>
				{
					{ BaseConstants.NAVIGATION_PARAMS_KEY, JsonConvert.SerializeObject(parameters) }
				}
			};

			return IoC.Resolve<IMvxViewDispatcher>().ShowViewModel(request);
		}
	}
}
