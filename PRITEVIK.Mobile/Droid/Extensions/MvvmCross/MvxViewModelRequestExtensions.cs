using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace PRITEVIK.Mobile.Droid.Extensions.MvvmCross
{
	public static class MvxViewModelRequestExtensions
	{
		/// <summary>
		/// The navigation parameters ViewModelManager.Show put into the request as JSON under
		/// BaseConstants.NAVIGATION_PARAMS_KEY. A request made without them (e.g. by MvvmCross itself)
		/// gets default parameters: no stack clearing, no replacement, no transition.
		/// </summary>
		public static NavigationParams GetNavigationParameter(this MvxViewModelRequest request)
		{
			string json;
			if (request?.ParameterValues != null
				&& request.ParameterValues.TryGetValue(BaseConstants.NAVIGATION_PARAMS_KEY, out json)
				&& !string.IsNullOrEmpty(json))
			{
				return JsonConvert.DeserializeObject<NavigationParams>(json) ?? new NavigationParams();
			}

			return new NavigationParams();
		}
	}
}
