// Stands in for FFImageLoading.ImageService: the one image service of the app. It starts image tasks on worker
// threads, holds them while work is paused (a list flinging), and lets them end early while the screen that asked
// for them is not shown.
using System.Threading.Tasks;
using FFImageLoading.Cache;
using FFImageLoading.Config;
using FFImageLoading.Work;

namespace FFImageLoading
{
	public class ImageService
	{
		static readonly ImageService instance = new ImageService();

		readonly object _pauseLock = new object();
		TaskCompletionSource<bool> _resumed;
		volatile bool _exitTasksEarly;

		ImageService()
		{
			Config = new Configuration();
		}

		public static ImageService Instance => instance;

		public Configuration Config { get; private set; }

		/// <summary>
		/// True while tasks should end as soon as they can, without putting their image into a view.
		/// </summary>
		public bool ExitTasksEarly => _exitTasksEarly;

		public void SetExitTasksEarly(bool exitTasksEarly)
		{
			_exitTasksEarly = exitTasksEarly;
			// No task is left waiting on a pause when a screen goes away or comes back.
			SetPauseWork(false);
		}

		/// <summary>
		/// While paused, tasks that have not yet loaded wait; they go on when work is resumed.
		/// </summary>
		public void SetPauseWork(bool pauseWork)
		{
			lock (_pauseLock)
			{
				if (pauseWork)
				{
					if (_resumed == null)
						_resumed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
				}
				else if (_resumed != null)
				{
					_resumed.TrySetResult(true);
					_resumed = null;
				}
			}
		}

		internal Task WaitWhilePausedAsync()
		{
			lock (_pauseLock)
			{
				return _resumed?.Task ?? Task.CompletedTask;
			}
		}

		/// <summary>
		/// Drops every image held in memory, so the next loads read their files again.
		/// </summary>
		public void InvalidateMemoryCache()
		{
			ImageCache.Instance.Clear();
		}

		/// <summary>
		/// Parameters for loading the image file at path; Into(view) starts the load.
		/// </summary>
		public TaskParameter LoadFile(string path)
		{
			return TaskParameter.FromFile(path);
		}

		/// <summary>
		/// Starts the task on a worker thread. A task for a view replaces (cancels) the one that view had.
		/// </summary>
		public void LoadImage(ImageLoaderTask task)
		{
			task.Target?.Attach(task);
			Task.Run(task.RunAsync);
		}
	}
}
