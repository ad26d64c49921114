/*
 * Loads images from the file store into ImageViews and keeps decoded drawables in the
 * FFImageLoading ImageCache, keyed by file path. SetImage posts its work to a Handler and cancels
 * the previous load. It then starts a new token source, gets the drawable from the cache or by
 * reading and decoding the file, and sets it and its size on the UI thread. The token source is
 * shared across calls, so starting a load cancels the one before, and a cancelled load returns
 * without touching its view.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using FFImageLoading.Cache;
using FFImageLoading.Drawables;
using FFImageLoading.Work;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Helpers;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.IO;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;

namespace DocumentApp.Droid.Helpers
{
    [AutoRegister]
    public class ImageLocalLoader : IImageLoader
    {
        private readonly Context _context;
        private readonly IFileStore _fileStoreAsync;
        private readonly BitmapFactory.Options _options;
        protected CancellationTokenSource _tokenSource;

        public ImageLocalLoader(IFileStore fileStoreAsync)
        {
            Check.Argument.IsNotNull(fileStoreAsync, nameof(fileStoreAsync));

            _fileStoreAsync = fileStoreAsync;
            _context = Mvx.Resolve<IMvxAndroidGlobals>().ApplicationContext;
            _options = new BitmapFactory.Options
            {
                InPurgeable = true
            };
        }

        /// <summary>
        /// True before any load has started, so Cancel does nothing then.
        /// </summary>
        public bool IsCanceled => _tokenSource?.Token.IsCancellationRequested ?? true;

        public void Cancel()
        {
            if (IsCanceled)
            {
                return;
            }

            _tokenSource.Cancel();
        }

        public void SetImage(ImageView imageView, string path, Action onComplete = null)
        {
            new Handler().Post(async () =>
            {
                Cancel();
                // The local tokenSource keeps this load's own token, since _tokenSource may be
                // replaced by a later SetImage while this one awaits.
                var tokenSource = new CancellationTokenSource();
                _tokenSource = tokenSource;
                var bitmapDrawable = await GetBitmapDrawable(path);
                if (tokenSource.IsCancellationRequested || bitmapDrawable == null)
                {
                    return;
                }


                ((Activity) imageView.Context).RunOnUiThread(() =>
                {
                    // The view's Context must be an Activity for the cast above. The view is
                    // resized to the drawable's intrinsic size, then onComplete runs, all on that
                    // activity's UI thread.
                    imageView.SetImageDrawable(bitmapDrawable);
                    imageView.LayoutParameters.Height = bitmapDrawable.IntrinsicHeight;
                    imageView.LayoutParameters.Width = bitmapDrawable.IntrinsicWidth;

                    onComplete?.Invoke();
                });
            });
        }

        /// <summary>
        /// Returns null when the file does not exist or the shared token was cancelled during the
        /// read. Newly decoded bitmaps are cached with an empty ImageInformation.
        /// </summary>
        protected async Task<BitmapDrawable> GetBitmapDrawable(string path)
        {
            var drawable = ImageCache.Instance.Get(path).Item1;
            if (drawable == null)
            {
                var bitmapImage = await GetImageAsync(path);
                if (bitmapImage == null)
                {
                    return null;
                }

                drawable = new SelfDisposingBitmapDrawable(_context.Resources,bitmapImage);
                ImageCache.Instance.Add(path, new ImageInformation(), drawable);
            }

            return drawable;
        }

        private async Task<Bitmap> GetImageAsync(string path)
        {
            if (!_fileStoreAsync.Exists(path))
            {
                return null;
            }

            var bitmapByteArray = await _fileStoreAsync.ReadAllBytesAsync(path).ConfigureAwait(false);
            // Checks the shared token, which after a newer SetImage belongs to that newer load.
            if (IsCanceled)
            {
                return null;
            }

            return await BitmapFactory.DecodeByteArrayAsync(bitmapByteArray, 0, bitmapByteArray.Length, _options)
                .ConfigureAwait(false);
        }
    }
}
