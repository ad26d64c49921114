/*
 * Contract for view models with an awaitable Init step.
 */
using System.Threading.Tasks;

namespace PRITEVIK.Mobile.ViewModels.Contracts
{
	public interface IAsyncInitViewModel
	{
		Task Init();
	}
}
