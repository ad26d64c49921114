/*
 * Declares a view model that adds no members to BaseViewModel.
 */
using PRITEVIK.Mobile.ViewModels;

namespace Mediathek.Core.ViewModels
{
	public class DeepLinkDispatcherViewModel : BaseViewModel
	{
	}
}
