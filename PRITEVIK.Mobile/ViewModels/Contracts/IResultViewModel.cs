/*
 * Contract for a view model holding a settable result and a return flag.
 */
namespace PRITEVIK.Mobile.ViewModels.Contracts
{
	public interface IResultViewModel
	{
		object Result { get; set; }
		bool ShouldReturn { get; set; }
	}
}
