/*
 * MvvmCross view model contract with an awaitable refresh.
 */
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;

namespace PRITEVIK.Mobile.ViewModels.Contracts
{
	public interface IRefreshableViewModel : IMvxViewModel
	{
		Task RefreshAsync();
	}
}
