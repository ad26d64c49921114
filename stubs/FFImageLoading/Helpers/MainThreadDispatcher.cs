// Stands in for FFImageLoading.Helpers.MainThreadDispatcher and IMainThreadDispatcher: runs work on the UI thread,
// by posting it to the main looper's queue. Work asked for on the UI thread itself runs at once, and so does work
// when no main looper runs (no device started).
using System;
using Android.OS;

namespace FFImageLoading.Helpers
{
	public interface IMainThreadDispatcher
	{
		void Post(Action action);
	}

	public class MainThreadDispatcher : IMainThreadDispatcher
	{
		public void Post(Action action)
		{
			var mainLooper = Looper.MainLooper;
			if (mainLooper == null || mainLooper.IsCurrentThread)
				action();
			else
				new Handler(mainLooper).Post(action);
		}
	}
}
