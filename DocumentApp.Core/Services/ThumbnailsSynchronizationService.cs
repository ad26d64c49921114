using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Graphics;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Helpers.Contracts;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Writes the four thumbnail files the views read, Thumbnails/{id}/big.png, normal.png,
    /// small.png and smaller.png, each the received image fitted into the size of its type. The
    /// platform's IImageHelper decodes and scales the image.
    /// </summary>
    [AutoRegister]
    public class ThumbnailsSynchronizationService : IThumbnailsSynchronizationService
    {
        private static readonly Dictionary<ThumbnailType, string> FileNames = new Dictionary<ThumbnailType, string>
        {
            { ThumbnailType.Big, "big.png" },
            { ThumbnailType.Normal, "normal.png" },
            { ThumbnailType.Small, "small.png" },
            { ThumbnailType.Smaller, "smaller.png" },
        };

        private readonly IDokuAppSpecialFolders _specialFolders;
        private readonly IDocumentRepository _documentRepository;
        private readonly IThumbnailSize _thumbnailSize;
        private readonly IImageHelper _imageHelper;

        public ThumbnailsSynchronizationService(IDokuAppSpecialFolders specialFolders, IDocumentRepository documentRepository,
            IThumbnailSize thumbnailSize, IImageHelper imageHelper)
        {
            _specialFolders = specialFolders;
            _documentRepository = documentRepository;
            _thumbnailSize = thumbnailSize;
            _imageHelper = imageHelper;
        }

        /// <summary>
        /// True for a document not stored yet, one marked to download its thumbnail again, one
        /// changed on the server since it was stored, and one whose thumbnail files are missing.
        /// </summary>
        public async Task<bool> ShouldCreateThumbnail(Document document)
        {
            var stored = await _documentRepository.GetAsync(document.Id).ConfigureAwait(false);
            if (stored == null || stored.ForceThumbnailDownload || stored.UpdatedOn != document.UpdatedOn)
            {
                return true;
            }

            var folder = GetFolder(document.Id.ToString());
            foreach (var fileName in FileNames.Values)
            {
                if (!File.Exists(Path.Combine(folder, fileName)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// No data writes nothing, so the views go on showing what they had. The data is read in
        /// full before any file is written: it may come from Thumbnails/{id}/big.png itself.
        /// </summary>
        public Task CreateThumbnail(Document document, string sid, byte[] thumbnailData, float scale = 1f)
        {
            if (thumbnailData == null || thumbnailData.Length == 0)
            {
                return Task.CompletedTask;
            }

            return Task.Run(() =>
            {
                var folder = GetFolder(sid);
                Directory.CreateDirectory(folder);

                var imageSize = _imageHelper.GetImageSize(thumbnailData);
                var outputImages = new Dictionary<string, GraphicSize>();
                foreach (var entry in FileNames)
                {
                    var size = _thumbnailSize.GetSize(entry.Key);
                    outputImages[Path.Combine(folder, entry.Value)] =
                        imageSize.GetResizedKeepingAspectRatio(size.Width * scale, size.Height * scale);
                }

                try
                {
                    _imageHelper.BulkResizeImages(thumbnailData, outputImages, ImageFormat.Png);
                }
                catch (System.Exception ex)
                {
                    this.Error("Thumbnail of document {0} could not be written".FormatWith(sid), ex);
                    throw;
                }
            });
        }

        private string GetFolder(string sid)
        {
            return Path.Combine(_specialFolders.ThumbnailsSubfolder, sid);
        }
    }
}
