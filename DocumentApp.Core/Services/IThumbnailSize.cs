/*
 * Contract holding four settable thumbnail sizes, plus helpers that map a ThumbnailType or a
 * DocumentTypeFormat to sizes, ratios and padding.
 */
using PRITEVIK.Mobile.Graphics;
using DocumentApp.Core.Enums;

namespace DocumentApp.Core.Services
{
    public interface IThumbnailSize
    {
        GraphicSize Big { get; set; }
        GraphicSize Normal { get; set; }
        GraphicSize Small { get; set; }
        GraphicSize Smaller { get; set; }
        GraphicSize GetSize (ThumbnailType size);
        float GetRatioForFormat (DocumentTypeFormat format);
        GraphicSize Resize (float width, float height, ThumbnailType thumbnailType);
        /// <summary>
        /// Takes a thumbnail type together with a caller-supplied big size and returns a
        /// GraphicSize.
        /// </summary>
        GraphicSize GetCGSizeromBig (ThumbnailType thumbnailType, GraphicSize bigSize);
        GraphicPadding GetPadding (ThumbnailType thumbnailType);
    }
}
