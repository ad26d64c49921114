/*
 * Supplies the web synchronization handler for this app. The constructor passes every dependency
 * to the base class unchanged, and the only override leaves out the PDF viewer cache clearing.
 * Setup registers it as a lazy singleton, so one instance serves all synchronization runs.
 */
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers.Contracts;
using PRITEVIK.Mobile.IO;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace Mediathek.Droid.Services
{
    [AutoRegister]
    public class SynchronizationWebHandler : SynchronizationWebHandlerBase
    {
        public SynchronizationWebHandler(
            IDocumentService documentService,
            IDocumentRepository documentRepository,
            IBrandService brandService,
            ICategoryService categoryService,
            IDocumentTypeService documentTypeService,
            IDokuAppSpecialFolders specialFolders,
            IFileStore fileStore,
            IPlatformConstant platformConstant,
            IImageHelper imageHelper,
            IThumbnailsSynchronizationService thumbnailsSynchronizationService)
            : base(documentService, documentRepository, brandService, categoryService, documentTypeService, specialFolders, fileStore, platformConstant, imageHelper, thumbnailsSynchronizationService)
        {
        }

        /// <summary>
        /// The base class calls this for a document during synchronization. Leaving the body empty
        /// means a sync never deletes anything here, so any caching added later would also need
        /// clearing here.
        /// </summary>
        protected override void ClearPdfViewerCache(Document document)
        {
            //No cache in MediaViewer
        }
    }
}
