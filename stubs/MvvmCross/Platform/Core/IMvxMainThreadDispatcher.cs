// Stands in for MvvmCross 5's IMvxMainThreadDispatcher (MvvmCross.Platform.Core): runs an action on the UI thread. A
// platform registers one; with none registered, MvvmCross objects run such actions on the calling thread.
using System;

namespace MvvmCross.Platform.Core
{
	public interface IMvxMainThreadDispatcher
	{
		bool RequestMainThreadAction(Action action, bool maskExceptions = true);
	}
}
