/*
 * FFImageLoading task that renders a PDF page instead of decoding an image file. The constructor
 * sets up parameters whose path and cache key are both the thumbnail key, and targets the given
 * view. It takes the document from the current top activity, if that implements IPdfDocumentOwner,
 * once at construction. GetDrawableAsync picks a maximum size by thumbnail type, renders the page
 * on the thread pool through PdfHelper and wraps the bitmap in a SelfDisposingBitmapDrawable,
 * checking cancellation before and after rendering.
 */
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Drawables;
using FFImageLoading.Helpers;
using FFImageLoading.Work;
using pdftron.PDF;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Helpers;
using PRITEVIK.Mobile.Droid.Extensions;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;

namespace DocumentApp.Droid.Image
{
    public class PdfPageImageLoaderTask : ImageLoaderTask
    {
        /// <summary>
        /// Loading result cast from an integer and used only to tag drawables rendered by this
        /// task.
        /// </summary>
        private const LoadingResult RenderedPageLoadingResult = (LoadingResult) 10;

        private readonly PDFDoc _pdfDoc;
        private readonly PDFThumbnailType _thumbnailType;
        private readonly int _pageNumber;

        public PdfPageImageLoaderTask(ImageView imageView, ThumbnailIdentifier thumbnailIdentifier,
            System.Action onComplete) :
            base(ImageService.Instance.Config.DownloadCache, new MainThreadDispatcher(),
                ImageService.Instance.Config.Logger, GetParameters(thumbnailIdentifier, onComplete),
                new ImageViewTarget(imageView))
        {
            _pageNumber = thumbnailIdentifier.PageNumber;
            // Null when the top activity at construction is not a document owner; GetDrawableAsync
            // then reports NotFound.
            _pdfDoc = GetPdfDocument();
            _thumbnailType = thumbnailIdentifier.Type;
        }

        private static TaskParameter GetParameters(ThumbnailIdentifier thumbnailIdentifier, System.Action onComplete)
        {
            // Load errors are only written to the console, and onComplete is attached as the
            // success callback only when given.
            var loaderParameters =
                TaskParameter.FromFile(thumbnailIdentifier.Key)
                    .CacheKey(thumbnailIdentifier.Key)
                    .Error(ex => { System.Console.WriteLine("error: " + ex); });

            if (onComplete != null)
                loaderParameters = loaderParameters.Success(onComplete);
            return loaderParameters;
        }

        protected override async Task<WithLoadingResult<SelfDisposingBitmapDrawable>> GetDrawableAsync(string path,
            ImageSource source, bool isLoadingPlaceHolder,
            bool isPlaceholder, Stream originalStream = null)
        {
            if (CancellationToken.IsCancellationRequested)
            {
                return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.Canceled);
            }

            int maxWidth;
            int maxHeight;
            // Medium and the default, used for any other type, convert dp sizes to pixels; Large
            // uses the grid size values as they stand.
            switch (_thumbnailType)
            {
                case PDFThumbnailType.Medium:
                    maxWidth = Appearances.PDF_BAR_THUMBNAIL_SIZE.Width.DpToPixel();
                    maxHeight = Appearances.PDF_BAR_THUMBNAIL_SIZE.Height.DpToPixel();
                    break;
                case PDFThumbnailType.Large:
                    maxWidth = Appearances.PDF_GRID_THUMBNAIL_SIZE.Width;
                    maxHeight = Appearances.PDF_GRID_THUMBNAIL_SIZE.Height;
                    break;
                default:
                    maxWidth = Appearances.PDF_SEARCH_RESULTS_THUMBNAIL_SIZE.Width.DpToPixel();
                    maxHeight = Appearances.PDF_SEARCH_RESULTS_THUMBNAIL_SIZE.Height.DpToPixel();
                    break;
            }

            if (_pdfDoc == null)
            {
                return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.NotFound);
            }

            // ExitTasksEarly from the image service ends the load the same way a cancellation
            // does.
            if (CancellationToken.IsCancellationRequested || ImageService.Instance.ExitTasksEarly)
            {
                return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.Canceled);
            }

            // Rendering runs on the thread pool, and ConfigureAwait(false) lets the result
            // continue off the calling thread.
            return await Task.Run(() =>
            {
                if (CancellationToken.IsCancellationRequested)
                {
                    return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.Canceled);
                }

                var image = PdfHelper.GetThumbnail(_pdfDoc, _pageNumber, maxWidth, maxHeight,
                    tokenParam: CancellationToken.Token);

                // The helper returns null for a missing page or a render error, and also when the
                // token is cancelled between its steps; all of these are reported here as
                // NotFound.
                if (image == null)
                {
                    return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.NotFound);
                }

                if (CancellationToken.IsCancellationRequested)
                {
                    return WithLoadingResult.Encapsulate<SelfDisposingBitmapDrawable>(null, LoadingResult.Canceled);
                }

                var drawable = new SelfDisposingBitmapDrawable(Context.Resources, image);

                // The drawable is tagged with RenderedPageLoadingResult rather than a stock
                // LoadingResult value.
                return WithLoadingResult.Encapsulate(drawable, RenderedPageLoadingResult, new ImageInformation());
            }).ConfigureAwait(false);
        }

        #region Private Methods

        private PDFViewCtrl GetCurrentPDFViewCtrl()
        {
            return (Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity as IPdfDocumentOwner)
                ?.CurrentPDFViewCtrl;
        }

        private PDFDoc GetPdfDocument()
        {
            return (Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity as IPdfDocumentOwner)
                ?.CurrentPdfDocument;
        }

        #endregion
    }
}
