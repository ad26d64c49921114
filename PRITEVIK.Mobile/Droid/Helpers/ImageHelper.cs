/*
 * Reads image sizes and writes several resized copies of one image, using BitmapFactory to decode
 * and Canvas to redraw. BulkResizeImages decodes the source once and flattens it onto an opaque
 * copy. It then scales that copy once for each requested output file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Graphics;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Graphics;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Helpers.Contracts;
using PRITEVIK.Mobile.Inversion;
using ImageFormat = PRITEVIK.Mobile.Helpers.ImageFormat;

namespace PRITEVIK.Mobile.Droid.Helpers
{
	[AutoRegister]
	public class ImageHelper : IImageHelper
	{
		public void BulkResizeImages(byte[] imageData, Dictionary<string, GraphicSize> outputImages, ImageFormat format)
		{
			// Load the input image
			using (Bitmap unrotatedBitmap = Bitmap.CreateBitmap(BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length)))
			{
				// The copy has the source's size and pixel config. Painting it white before
				// drawing the source turns transparent areas white, because the JPEG written below
				// keeps no alpha.
				Bitmap fixedBitmap = Bitmap.CreateBitmap(unrotatedBitmap.Width, unrotatedBitmap.Height, unrotatedBitmap.GetConfig());
				try
				{
					using (var canvas = new Canvas(fixedBitmap))
					{
						canvas.DrawColor(Color.White);
						canvas.DrawBitmap(unrotatedBitmap, 0f, 0f, new Paint());
						DisposeBitmap(unrotatedBitmap);
					}

					foreach (KeyValuePair<string, GraphicSize> entry in outputImages)
					{
						string outputPath = entry.Key;
						GraphicSize outputSize = entry.Value;
						// Width and height are truncated to int and scaled independently, so a
						// target whose proportions differ from the source stretches the image.
						using (Bitmap rotatedBitmap = Bitmap.CreateScaledBitmap(fixedBitmap, (int)outputSize.Width, (int)outputSize.Height, true))
						{
							using (var fos = new FileStream(outputPath, FileMode.Create, FileAccess.Write))
							{
								// Every output is written as JPEG at quality 90 whatever format is
								// passed in, and any existing file at the path is overwritten.
								rotatedBitmap.Compress(Bitmap.CompressFormat.Jpeg, 90, fos);
							}
							DisposeBitmap(rotatedBitmap);
						}
					}
				}
				finally
				{
					DisposeBitmap(fixedBitmap);
				}
			}
		}

		public GraphicSize GetImageSize(byte[] imageData)
		{
			return GetGraphicSize(imageData);
		}

		public string GetPngFileNameDependingOfScale(string pngFilename, float scale)
		{
			return pngFilename;
		}

		public byte[] ResizeImage(byte[] imageData, GraphicSize newSize, ImageFormat format = ImageFormat.Jpg)
		{
			return null;
		}

		private void DisposeBitmap(Bitmap bitmap)
		{
#pragma warning disable CS0618 // Obsolete warning
			if (!Utils.HasHoneycomb())
			{
				bitmap.Recycle();
			}
#pragma warning restore CS0618 // Obsolete warning
			bitmap.Dispose();
		}

		private GraphicSize GetGraphicSize(byte[] imageData)
		{
			GraphicSize? imageSize = null;
			var options = new BitmapFactory.Options();
			// Only the image header is read, so the decode returns no bitmap but fills in OutWidth
			// and OutHeight.
			options.InJustDecodeBounds = true; // Disable bitmap memory allocation

			BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length, options);
			imageSize = new GraphicSize(options.OutWidth, options.OutHeight);

			return imageSize.Value;
		}
	}
}
