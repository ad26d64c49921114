// Stands in for MvvmCross 5's IMvxAndroidViewPresenter (MvvmCross.Droid.Views): the presenter an Android setup creates
// (CreateViewPresenter); it shows view model requests as activities and applies presentation changes.
using MvvmCross.Core.Views;

namespace MvvmCross.Droid.Views
{
	public partial interface IMvxAndroidViewPresenter : IMvxViewPresenter
	{
	}
}
