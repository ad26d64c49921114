/*
 * An image view that loads a page thumbnail bitmap for an item id and can size itself by applying
 * a scale ratio to the bitmap's pixel size. Assigning ImageSource formats ThumbnailPath with the
 * short name, then reads that file if it exists or else a bundled asset under the item's id. The
 * view is shown when loading succeeds and hidden when it fails. The loaded bitmap's size is
 * stored, and the layout is scaled after a successful load with a nonzero ratio, or when a ratio
 * is set while the current one is 0.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Droid.Extensions;
using MvvmCross.Platform;
using System;
using System.IO;

namespace DocumentApp.Droid.Controls
{
    public class ThumbnailImageView : ImageView
    {
        /// <summary>
        /// Asset path filled with the item id and the thumbnail short name; for example, item 7
        /// gives InitialLoad/thumbnails/7/big.png.
        /// </summary>
        private const string AssetNamePattern = "InitialLoad/thumbnails/{0}/{1}";
        /// <summary>
        /// Ids at or below this value load nothing.
        /// </summary>
        private const int ImpossibleItemId = 0;
        private float _scale;
        private string _thumbnailShortName = "big.png";

        public ThumbnailImageView(Context context)
            : base(context)
        {
        }

        public ThumbnailImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ThumbnailImageView(IntPtr context, global::Android.Runtime.JniHandleOwnership t)
            : base(context, t)
        {
        }

        public float ScaleRatio
        {
            get
            {
                return _scale;
            }

            set
            {
                // The layout is adjusted only when the ratio was still 0 before this assignment;
                // later changes take effect on the next image load.
                var isFirstTime = _scale == 0;
                _scale = value;
                if (isFirstTime)
                {
                    AdjustLayoutPropertiesByScale();
                }
            }
        }

        public int ImageSource
        {
            get
            {
                return 0;
            }

            set
            {
                // Both the short name and ThumbnailPath are needed; ThumbnailPath is a format
                // string whose {0} receives the short name.
                if (string.IsNullOrWhiteSpace(ThumbnailShortName) || string.IsNullOrWhiteSpace(ThumbnailPath))
                {
                    return;
                }

                var filePath = string.Format(ThumbnailPath, ThumbnailShortName);
                // The assigned value is the item id, which ReadThumbnail checks against the lower
                // bound and uses for the asset fallback.
                using (var bitmap = ReadThumbnail(value, filePath, Context))
                {
                    if (bitmap != null)
                    {
                        SetImageBitmap(bitmap);
                        Visibility = ViewStates.Visible;

                        if (ScaleRatio != 0.0f)
                        {
                            AdjustLayoutPropertiesByScale();
                        }
                    }
                    else
                    {
                        Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        public int OriginalImageHeight { get; private set; }

        public int OriginalImageWidth { get; private set; }

        public string ThumbnailPath { get; set; }

        private string ThumbnailShortName
        {
            get => _thumbnailShortName;
            set => _thumbnailShortName = value;
        }

        private Bitmap ReadThumbnail(int itemId, string filePath, Context context)
        {
            if (itemId <= ImpossibleItemId)
            {
                return null;
            }

            Bitmap bitmap = null;
            var fileInfo = new FileInfo(filePath);
            try
            {
                // A file on the device takes precedence over the bundled asset.
                if (fileInfo.Exists)
                {
                    bitmap = BitmapFactory.DecodeFile(fileInfo.FullName);
                }
                else
                {
                    var assetName = string.Format(AssetNamePattern, itemId, ThumbnailShortName);
                    using (var stream = context.Assets.Open(assetName))
                    {
                        bitmap = BitmapFactory.DecodeStream(stream);
                    }

                }
            }
            catch (Exception ex)
            {
                // Opening or decoding errors are traced rather than thrown, leaving bitmap null so
                // that ImageSource hides the view.
                if (fileInfo.Exists)
                {
                    Mvx.Trace("error while decoding the downloaded file");
                }
                else
                {
                    Mvx.Trace("error while decoding the asset file");
                }
                Mvx.Trace(ex.ToString());
            }
            // The original size is updated only for a decoded bitmap; a failed load keeps the
            // previous values.
            if (bitmap != null)
            {
                OriginalImageWidth = bitmap.Width;
                OriginalImageHeight = bitmap.Height;
            }
            return bitmap;
        }

        private void AdjustLayoutPropertiesByScale()
        {
            // For example, a ratio of 0.5 on a 200 by 300 pixel bitmap gives a layout 100 wide and
            // 150 high, with fractions truncated.
            LayoutParameters.Height = (int)(ScaleRatio * OriginalImageHeight);
            LayoutParameters.Width = (int)(ScaleRatio * OriginalImageWidth);
        }
    }
}
