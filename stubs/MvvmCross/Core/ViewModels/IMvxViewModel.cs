// Stands in for MvvmCross 5's IMvxViewModel (MvvmCross.Core.ViewModels): a view model and its life cycle as the view
// model locator drives it - Init with the request's parameters, ReloadState with saved state, then Start.
namespace MvvmCross.Core.ViewModels
{
	public interface IMvxViewModel
	{
		void Init(IMvxBundle parameters);

		void ReloadState(IMvxBundle state);

		void Start();

		void SaveState(IMvxBundle state);
	}
}
