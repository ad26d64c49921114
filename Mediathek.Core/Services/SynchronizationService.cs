/*
 * Configures synchronization for this app by passing every repository and platform service
 * straight to the shared base class and choosing which sync steps it runs. The constructor adds no
 * logic of its own. The only override is the task list, which names the document, category,
 * document type and brand steps; a bookmark repository is passed to the base but no bookmark step
 * is listed here.
 */
using System;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Helpers.Contracts;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.IO;
using PRITEVIK.Mobile.SleepMode.Contracts;
using MvvmCross.Plugins.Messenger;

namespace Mediathek.Core.Services
{
    [AutoRegister]
    public class SynchronizationService : SyncronizationServiceBase, ISynchronizationService
    {
        public SynchronizationService(IAppSettings appSettings, IDocumentRepository documentRepository, IBrandRepository brandRepository, IBookmarkRepository bookmarkRepository, ICategoryRepository categoryRepository, IDocumentTypeRepository documentTypeRepository, IFileStore fileStore, IDokuAppSpecialFolders specialFolders, IImageHelper imageHelper, IPlatformConstant platformConstant, ISleepMode sleepMode, IBinaryDocumentComparer binaryDocumentComparer, IMvxMessenger messenger, IDeviceInfo deviceInfo)
            : base(appSettings, documentRepository, brandRepository, bookmarkRepository, categoryRepository, documentTypeRepository, fileStore, specialFolders, imageHelper, platformConstant, sleepMode, binaryDocumentComparer, messenger, deviceInfo)
        {
        }

        /// <summary>
        /// A new array of step delegates is built on every read, with documents first, then
        /// categories, document types and brands.
        /// </summary>
        protected override Func<Task>[] TasksToSynchronize
        {
            get
            {
                return new Func<Task>[]
                {
                    SynchronizeDocumentsAsync,
                    SynchronizeCategoriesAsync,
                    SynchronizeDocumentTypesAsync,
                    SynchronizeBrandsAsync,
                };
            }
        }
    }
}
