/*
 * Supplies the app's storage paths: thumbnail, PDF and text folders under the downloads folder, a
 * bookmark thumbnail folder under the personal folder, and aliases used for initial loading. Only
 * the bookmark folder is created, and only in the constructor; the other properties just build
 * path strings.
 */
using DocumentApp.Core.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Helpers;
using System;
using System.IO;

namespace DocumentApp.Droid.Core
{
    [AutoRegister]
    public class DokuAppSpecialFolders : SpecialFolderService, IDokuAppSpecialFolders
    {
        public DokuAppSpecialFolders() : base()
        {
            // Only BookmarkThumbnails is created here; the downloads subfolders are not created by
            // this class.
            if (!Directory.Exists(BookmarkThumbnails))
            {
                Directory.CreateDirectory(BookmarkThumbnails);
            }
        }

        public string ThumbnailsSubfolder
        {
            get
            {
                return Path.Combine(DownloadsFolderPath, "Thumbnails");
            }
        }

        public string PdfsSubfolder
        {
            get
            {
                return Path.Combine(DownloadsFolderPath, "Pdfs");
            }
        }

        public string TextsSubfolder
        {
            get
            {
                return Path.Combine(DownloadsFolderPath, "Texts");
            }
        }

        public string BookmarkThumbnails
        {
            get
            {
                return Path.Combine(PersonalFolderPath, "Bookmarks");
            }
        }

        public string InitialLoad
        {
            get
            {
                // Initial-load content resolves to the downloads folder itself, and its thumbnails
                // to ThumbnailsSubfolder.
                return DownloadsFolderPath;
            }
        }

        public string InitialLoadThumbnailSubFolder
        {
            get
            {
                return ThumbnailsSubfolder;
            }
        }

        public string GetInitialLoadBundlePathFromDownloadedThumbnailPath(string downloadedThumbnailPath)
        {
            string localSharedFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            // Rewrites the part of the path that matches MyDocuments combined with
            // ThumbnailsSubfolder into InitialLoadThumbnailSubFolder; if that text is absent,
            // Replace returns the path unchanged.
            return downloadedThumbnailPath.Replace(Path.Combine(localSharedFolderPath, ThumbnailsSubfolder), InitialLoadThumbnailSubFolder);
        }
    }
}
