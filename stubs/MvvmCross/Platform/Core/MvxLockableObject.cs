// Stands in for MvvmCross 5's MvxLockableObject (MvvmCross.Platform.Core): a base class for objects that serialise
// their own work under one lock. The app only derives from it.
namespace MvvmCross.Platform.Core
{
	public abstract class MvxLockableObject
	{
	}
}
