/*
 * Contract for building a document's thumbnail from raw bytes and an sid, and for deciding
 * asynchronously whether a document needs one.
 */
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Data;
using Newtonsoft.Json;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Graphics;

namespace DocumentApp.Core.Services
{
    public interface IThumbnailsSynchronizationService
    {
        /// <summary>
        /// scale is 1f when the caller leaves it out.
        /// </summary>
        Task CreateThumbnail (Document document, string sid, byte[] thumbnailData, float scale = 1f);
        Task<bool> ShouldCreateThumbnail (Document document);
    }
}
