// Stands in for MvvmCross 5's IMvxView (MvvmCross.Core.Views): a view with its view model (also its data context).
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Core;

namespace MvvmCross.Core.Views
{
	public interface IMvxView : IMvxDataConsumer
	{
		IMvxViewModel ViewModel { get; set; }
	}
}
