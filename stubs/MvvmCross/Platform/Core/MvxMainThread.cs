// Part of the MvvmCross 5 stand-in (MvvmCross.Platform.Core): runs an action through the IMvxMainThreadDispatcher
// registered in the IoC container, or at once on the calling thread when none is registered (as in tests, which have
// no UI thread).
using System;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Platform.Core
{
	internal static class MvxMainThread
	{
		public static void Run(Action action)
		{
			object dispatcher;
			if (MvxSimpleIoCContainer.Instance.TryResolve(typeof(IMvxMainThreadDispatcher), out dispatcher) && dispatcher != null)
			{
				((IMvxMainThreadDispatcher)dispatcher).RequestMainThreadAction(action);
			}
			else
			{
				action();
			}
		}
	}
}
