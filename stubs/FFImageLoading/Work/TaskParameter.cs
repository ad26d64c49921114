// Stands in for FFImageLoading.Work.TaskParameter: what to load (a file), under which cache key, what to call when
// the image is in the view or the load failed, and into which view (Into starts the load).
using System;
using FFImageLoading.Helpers;
using FFImageLoading.Views;

namespace FFImageLoading.Work
{
	public class TaskParameter
	{
		TaskParameter(ImageSource source, string path)
		{
			Source = source;
			Path = path;
		}

		public static TaskParameter FromFile(string filepath)
		{
			return new TaskParameter(ImageSource.Filepath, filepath);
		}

		public ImageSource Source { get; private set; }

		public string Path { get; private set; }

		/// <summary>
		/// The memory cache key given with CacheKey(..), or null to cache under the path.
		/// </summary>
		public string CustomCacheKey { get; private set; }

		internal Action OnSuccess { get; private set; }

		internal Action<Exception> OnError { get; private set; }

		public TaskParameter CacheKey(string cacheKey)
		{
			CustomCacheKey = cacheKey;
			return this;
		}

		/// <summary>
		/// Called on the UI thread once the image is in the view.
		/// </summary>
		public TaskParameter Success(Action action)
		{
			OnSuccess = action;
			return this;
		}

		/// <summary>
		/// Called on the UI thread when the image could not be loaded.
		/// </summary>
		public TaskParameter Error(Action<Exception> action)
		{
			OnError = action;
			return this;
		}

		/// <summary>
		/// Starts loading the image into the view.
		/// </summary>
		public ImageLoaderTask Into(ImageViewAsync imageView)
		{
			var service = ImageService.Instance;
			var task = new ImageLoaderTask(service.Config.DownloadCache, new MainThreadDispatcher(), service.Config.Logger,
				this, new ImageViewTarget(imageView));
			service.LoadImage(task);
			return task;
		}
	}
}
