// Stands in for FFImageLoading.Cache.IDownloadCache: the cache of images downloaded from the net. The app only
// hands the configured one on to its tasks and loads local files, so it asks nothing of it.
namespace FFImageLoading.Cache
{
	public interface IDownloadCache
	{
	}
}
