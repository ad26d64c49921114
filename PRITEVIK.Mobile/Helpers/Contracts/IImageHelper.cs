/*
 * Contract for work on raw image bytes: measuring size, resizing one image or many at once, and
 * choosing a PNG file name for a screen scale.
 */
using System.Collections.Generic;
using PRITEVIK.Mobile.Graphics;
using MvvmCross.Platform.Core;

namespace PRITEVIK.Mobile.Helpers.Contracts
{
    public interface IImageHelper
    {
        GraphicSize GetImageSize(byte[] imageData);
        /// <summary>
        /// Takes one source image and a dictionary of named target sizes, all resized into one
        /// format.
        /// </summary>
        void BulkResizeImages(byte[] imageData, Dictionary<string, GraphicSize> outputImages, ImageFormat format);
        string GetPngFileNameDependingOfScale(string pngFilename, float scale);
        /// <summary>
        /// Format defaults to Jpg when omitted.
        /// </summary>
        byte [] ResizeImage(byte[] imageData, GraphicSize newSize, ImageFormat format = ImageFormat.Jpg);
    }
}
