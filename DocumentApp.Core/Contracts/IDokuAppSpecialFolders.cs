using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Contracts
{
    /// <summary>
    /// Specific folders needed for DocumentApp
    /// </summary>
    /// <seealso cref="PRITEVIK.Mobile.Infrastructure.Contracts.ISpecialFolderService" />
    public interface IDokuAppSpecialFolders : ISpecialFolderService
    {
        /// <summary>
        /// Gets the thumbnails subfolder.
        /// </summary>
        string ThumbnailsSubfolder { get; }

        /// <summary>
        /// Gets the PDFS subfolder.
        /// </summary>
        string PdfsSubfolder { get; }

        /// <summary>
        /// Gets the folder that holds document texts. It is deleted on reset.
        /// </summary>
        string TextsSubfolder { get; }

        /// <summary>
        /// Gets the bookmark thumbnails folder.
        /// </summary>
        string BookmarkThumbnails { get; }

        /// <summary>
        /// Gets the initial load folder, where are all the documents, brands, categories and types
        /// </summary>
        string InitialLoad { get; }
        /// <summary>
        /// Gets the thumbnail folder of the start data.
        /// </summary>
        string InitialLoadThumbnailSubFolder { get; }

        /// <summary>
        /// Maps a downloaded thumbnail path to its matching path in the bundled start data.
        /// </summary>
        string GetInitialLoadBundlePathFromDownloadedThumbnailPath(string downloadedThumbnailPath);

    }
}
