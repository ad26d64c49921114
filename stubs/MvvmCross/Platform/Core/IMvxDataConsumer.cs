// Stands in for MvvmCross 5's IMvxDataConsumer (MvvmCross.Platform.Core): an object with a data context (a view or
// a list cell bound to a view model).
namespace MvvmCross.Platform.Core
{
	public interface IMvxDataConsumer
	{
		object DataContext { get; set; }
	}
}
