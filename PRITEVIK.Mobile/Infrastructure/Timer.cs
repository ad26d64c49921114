using System.Threading;
using System.Threading.Tasks;

namespace PRITEVIK.Mobile.Infrastructure
{
	/// <summary>
	/// Calls the callback once, dueTime milliseconds after it is made, unless it is cancelled
	/// before. The callback may check IsCancellationRequested to stop early.
	/// </summary>
	public class Timer
	{
		private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

		public Timer(TimerCallback callback, object state, int dueTime)
		{
			var token = _cancellation.Token;
			Task.Delay(dueTime, token).ContinueWith(delay => callback(state), token,
				TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);
		}

		public bool IsCancellationRequested
		{
			get { return _cancellation.IsCancellationRequested; }
		}

		public void Cancel()
		{
			_cancellation.Cancel();
		}
	}
}
