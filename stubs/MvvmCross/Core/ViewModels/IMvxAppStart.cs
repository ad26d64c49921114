// Stands in for MvvmCross 5's IMvxAppStart (MvvmCross.Core.ViewModels): what the app does when it starts - usually
// show its first view model. The application registers it; the platform calls Start.
namespace MvvmCross.Core.ViewModels
{
	public interface IMvxAppStart
	{
		void Start(object hint = null);
	}
}
