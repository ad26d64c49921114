// Stands in for FFImageLoading.Helpers.MainThreadDispatcher and IMainThreadDispatcher: runs work on the UI thread.
// The dispatcher belongs to the thread that made it (a view asking for an image, on the UI thread): work is posted
// to that thread's synchronization context, or run at once when it has none or is already on that thread.
using System;
using System.Threading;

namespace FFImageLoading.Helpers
{
	public interface IMainThreadDispatcher
	{
		void Post(Action action);
	}

	public class MainThreadDispatcher : IMainThreadDispatcher
	{
		readonly SynchronizationContext _context;

		public MainThreadDispatcher()
		{
			_context = SynchronizationContext.Current;
		}

		public void Post(Action action)
		{
			if (_context == null || SynchronizationContext.Current == _context)
				action();
			else
				_context.Post(_ => action(), null);
		}
	}
}
