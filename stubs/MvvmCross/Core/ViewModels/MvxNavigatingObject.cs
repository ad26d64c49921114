// Stands in for MvvmCross 5's MvxNavigatingObject (MvvmCross.Core.ViewModels): the base of the view models (the app
// shows and closes them through its own BaseViewModel).
namespace MvvmCross.Core.ViewModels
{
	public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
	{
	}
}
