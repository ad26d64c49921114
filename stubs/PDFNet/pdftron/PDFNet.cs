// Stand-in for the PDF SDK's pdftron.PDFNet (managed API): the library's start and its settings. Initialize takes
// the app's call as it is: no licence key is made or checked.
using Android.Content;

namespace pdftron
{
    public static class PDFNet
    {
        internal static bool Initialized { get; private set; }

        internal static bool DefaultDiskCachingEnabled { get; private set; } = true;

        internal static int ViewerCacheSize { get; private set; }

        internal static bool ViewerCacheOnDisk { get; private set; }

        /// <summary>Starts the library for the app; pdfnet_resource is the raw resource with its data.</summary>
        public static void Initialize(Context context, int pdfnet_resource, string license_key)
        {
            Initialized = true;
        }

        public static void SetDefaultDiskCachingEnabled(bool use_disk)
        {
            DefaultDiskCachingEnabled = use_disk;
        }

        /// <summary>How many bytes of rendered content the viewer keeps, and whether it keeps them on disk.</summary>
        public static void SetViewerCache(int max_cache_size, bool on_disk)
        {
            ViewerCacheSize = max_cache_size;
            ViewerCacheOnDisk = on_disk;
        }
    }
}
