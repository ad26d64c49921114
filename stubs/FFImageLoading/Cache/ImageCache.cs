// Stands in for FFImageLoading.Cache.ImageCache: the memory cache of loaded images, by key (a file path or the
// key a task was given), shared by every task and by the app's own loader.
using System;
using System.Collections.Concurrent;
using FFImageLoading.Drawables;
using FFImageLoading.Work;

namespace FFImageLoading.Cache
{
	public class ImageCache
	{
		static readonly ImageCache instance = new ImageCache();

		readonly ConcurrentDictionary<string, Tuple<SelfDisposingBitmapDrawable, ImageInformation>> _entries =
			new ConcurrentDictionary<string, Tuple<SelfDisposingBitmapDrawable, ImageInformation>>();

		ImageCache()
		{
		}

		public static ImageCache Instance => instance;

		/// <summary>
		/// The drawable and its information cached under key; both null when there is none.
		/// </summary>
		public Tuple<SelfDisposingBitmapDrawable, ImageInformation> Get(string key)
		{
			Tuple<SelfDisposingBitmapDrawable, ImageInformation> entry;
			if (key != null && _entries.TryGetValue(key, out entry))
				return entry;
			return new Tuple<SelfDisposingBitmapDrawable, ImageInformation>(null, null);
		}

		/// <summary>
		/// Caches the drawable under key, in place of what was cached under it.
		/// </summary>
		public void Add(string key, ImageInformation imageInformation, SelfDisposingBitmapDrawable bitmap)
		{
			if (key == null || bitmap == null)
				return;
			_entries[key] = Tuple.Create(bitmap, imageInformation);
		}

		public void Clear()
		{
			_entries.Clear();
		}
	}
}
