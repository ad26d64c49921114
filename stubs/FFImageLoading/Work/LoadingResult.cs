// Stands in for FFImageLoading.Work.LoadingResult, ImageSource, ImageInformation and WithLoadingResult: where an
// image came from and how its load ended.
namespace FFImageLoading.Work
{
	/// <summary>
	/// How a load ended. Other values may be given by a task of the app; a load with an image counts as done.
	/// </summary>
	public enum LoadingResult
	{
		MemoryCache = 0,
		Disk = 1,
		NotFound = 2,
		Failed = 3,
		Canceled = 4
	}

	/// <summary>
	/// Where the image of a task is read from.
	/// </summary>
	public enum ImageSource
	{
		Filepath = 0
	}

	/// <summary>
	/// What is known of a loaded image besides its drawable; cached with it.
	/// </summary>
	public class ImageInformation
	{
	}

	/// <summary>
	/// A loaded item with how its load ended.
	/// </summary>
	public class WithLoadingResult<T> where T : class
	{
		public WithLoadingResult(T item, LoadingResult result, ImageInformation imageInformation)
		{
			Item = item;
			Result = result;
			ImageInformation = imageInformation;
		}

		public T Item { get; private set; }

		public LoadingResult Result { get; private set; }

		public ImageInformation ImageInformation { get; private set; }
	}

	public static class WithLoadingResult
	{
		public static WithLoadingResult<T> Encapsulate<T>(T item, LoadingResult result, ImageInformation imageInformation = null)
			where T : class
		{
			return new WithLoadingResult<T>(item, result, imageInformation);
		}
	}
}
