// Stands in for FFImageLoading.Work.ImageLoaderTask: one image load. On a worker thread it waits while work is
// paused, takes the image from the memory cache or else from GetDrawableAsync (by default: decode the file at the
// path with BitmapFactory), caches it, and on the UI thread puts it into the target view and calls Success; when
// no image comes it calls Error. A cancelled task, or one running while the service exits tasks early, ends
// without touching the view.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using FFImageLoading.Cache;
using FFImageLoading.Drawables;
using FFImageLoading.Helpers;

namespace FFImageLoading.Work
{
	public class ImageLoaderTask
	{
		readonly IMainThreadDispatcher _mainThreadDispatcher;
		readonly IMiniLogger _logger;

		public ImageLoaderTask(IDownloadCache downloadCache, IMainThreadDispatcher mainThreadDispatcher, IMiniLogger miniLogger,
			TaskParameter parameters, ImageViewTarget target)
		{
			DownloadCache = downloadCache;
			_mainThreadDispatcher = mainThreadDispatcher ?? new MainThreadDispatcher();
			_logger = miniLogger ?? new MiniLogger();
			Parameters = parameters;
			Target = target;
			CancellationToken = new CancellationTokenSource();
		}

		protected IDownloadCache DownloadCache { get; private set; }

		public TaskParameter Parameters { get; private set; }

		public ImageViewTarget Target { get; private set; }

		/// <summary>
		/// Cancelled by Cancel(); a subclass checks it between the steps of its own loading.
		/// </summary>
		public CancellationTokenSource CancellationToken { get; private set; }

		public bool IsCancelled => CancellationToken.IsCancellationRequested;

		/// <summary>
		/// The context of the target view.
		/// </summary>
		protected Context Context => Target?.View?.Context;

		/// <summary>
		/// The key the image is cached under: the one given, else the path.
		/// </summary>
		public string Key => Parameters.CustomCacheKey ?? Parameters.Path;

		public void Cancel()
		{
			if (!CancellationToken.IsCancellationRequested)
				CancellationToken.Cancel();
		}

		bool ShouldEnd => IsCancelled || ImageService.Instance.ExitTasksEarly;

		internal async Task RunAsync()
		{
			try
			{
				await ImageService.Instance.WaitWhilePausedAsync().ConfigureAwait(false);
				if (ShouldEnd)
					return;

				WithLoadingResult<SelfDisposingBitmapDrawable> loaded;
				var cached = ImageCache.Instance.Get(Key);
				if (cached.Item1 != null)
				{
					loaded = WithLoadingResult.Encapsulate(cached.Item1, LoadingResult.MemoryCache, cached.Item2);
				}
				else
				{
					loaded = await GetDrawableAsync(Parameters.Path, Parameters.Source, false, false).ConfigureAwait(false);
					if (loaded.Item != null && loaded.Result != LoadingResult.Canceled)
						ImageCache.Instance.Add(Key, loaded.ImageInformation ?? new ImageInformation(), loaded.Item);
				}

				if (loaded.Result == LoadingResult.Canceled || ShouldEnd)
					return;

				if (loaded.Item == null)
				{
					var error = loaded.Result == LoadingResult.NotFound
						? (Exception) new FileNotFoundException("Image not found: " + Parameters.Path, Parameters.Path)
						: new InvalidDataException("Image could not be loaded: " + Parameters.Path);
					ReportError(error);
					return;
				}

				_mainThreadDispatcher.Post(() =>
				{
					if (ShouldEnd || Target == null || !Target.IsValid || !Target.IsCurrent(this))
						return;
					Target.Set(loaded.Item);
					Parameters.OnSuccess?.Invoke();
				});
			}
			catch (Exception ex)
			{
				ReportError(ex);
			}
		}

		void ReportError(Exception ex)
		{
			_logger.Error("Image loading failed: " + Key, ex);
			var onError = Parameters.OnError;
			if (onError != null)
				_mainThreadDispatcher.Post(() => onError(ex));
		}

		/// <summary>
		/// The drawable of the image at path: decoded from the file. NotFound when there is no such file, Failed when
		/// it holds no image.
		/// </summary>
		protected virtual async Task<WithLoadingResult<SelfDisposingBitmapDrawable>> GetDrawableAsync(string path,
			ImageSource source, bool isLoadingPlaceHolder, bool isPlaceholder, Stream originalStream = null)
		{
			if (CancellationToken.IsCancellationRequested)
				return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.Canceled);

			if (string.IsNullOrEmpty(path) || !File.Exists(path))
				return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.NotFound);

			var bitmap = await Task.Run(() => BitmapFactory.DecodeFile(path)).ConfigureAwait(false);
			if (bitmap == null)
				return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.Failed);

			// The resources only scale a bitmap to the screen density, which the stand-in device leaves at 1.
			return WithLoadingResult.Encapsulate(new SelfDisposingBitmapDrawable(null, bitmap), LoadingResult.Disk,
				new ImageInformation());
		}
	}
}
