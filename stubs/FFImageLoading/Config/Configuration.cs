// Stands in for FFImageLoading.Config.Configuration: what the image service works with.
using FFImageLoading.Cache;
using FFImageLoading.Helpers;

namespace FFImageLoading.Config
{
	public class Configuration
	{
		public Configuration()
		{
			Logger = new MiniLogger();
		}

		/// <summary>
		/// The cache of images downloaded from the net. The app loads local files only, so none is set.
		/// </summary>
		public IDownloadCache DownloadCache { get; set; }

		public IMiniLogger Logger { get; set; }
	}
}
