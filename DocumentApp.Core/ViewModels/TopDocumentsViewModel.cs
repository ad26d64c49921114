/*
 * Lists the top documents and lets the user open or download them. Init and every
 * DocumentsProviderChangedMessage call ReloadAsync, which fills Items from the provider, or
 * switches to the full documents grid when there are none. Selecting an item opens its PDF, offers
 * a choice when a newer version exists, or toggles its download.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DocumentApp.Core.Enums;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Models;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Analytics.ViewModels;
using PRITEVIK.Mobile.Dialogs;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Core.ViewModels;

namespace DocumentApp.Core.ViewModels
{
	public class TopDocumentsViewModel : TrackedBaseViewModel
	{
        private readonly IDocumentsProvider _documentsProvider;
        private List<DocumentItemViewModel> _items;
        private MvxCommand<int> _selectDocumentCommand;
        private MvxCommand _showAllCommand;

	    public TopDocumentsViewModel(IDocumentsProvider documentsProvider)
	    {
	        _documentsProvider = documentsProvider;
	        SubscribeMessage<DocumentsProviderChangedMessage>(() => ReloadAsync());
	    }

        public List<DocumentItemViewModel> Items
        {
            get { return _items; }
            set { this.SetPropertyChange(ref _items, value); }
        }

        public ICommand SelectDocumentCommand =>
            _selectDocumentCommand ?? (_selectDocumentCommand = new MvxCommand<int>(OnSelectDocument));

        public ICommand ShowAllCommand =>
            _showAllCommand ?? (_showAllCommand = new MvxCommand(OnShowAll));

        protected override string AnalyticsName
        {
            get { return TrackingName.ScreenName.TopView; }
        }

        public override async System.Threading.Tasks.Task Init()
	    {
            await ReloadAsync();
			await base.Init();
		}

        /// <summary>
        /// A null sequence maps to an empty list, never to null.
        /// </summary>
        protected List<DocumentItemViewModel> GetDocumentItemsModel(IEnumerable<Document> documents)
        {
            return documents?.Select(d => new DocumentItemViewModel(d)).ToList() ?? new List<DocumentItemViewModel>();
        }

	    private async void OnSelectDocument(int index)
        {
            var item = Items[index];
            // Both actions are prepared up front because the update dialog may run either one
            // later.
            var download = new System.Func<System.Threading.Tasks.Task>(item.ToggleDownloadAsync);
		    var gotoDocument = new System.Action(() =>
		    {
		        var parameters = new PdfViewModelParameters {Stack = true, DocumentId = item.Id};
                ShowViewModel<PdfViewModel>(parameters);
            });
            if (item.Downloaded && item.Status == DocumentStatus.Downloaded)
            {
                gotoDocument();
            }
            else
            if (item.Downloaded && item.Status == DocumentStatus.NewVersionAvailable)
            {
                // For a downloaded but outdated item, the user chooses between fetching the new
                // version now and opening the copy already on the device.
                ShowMultiSelectDialog(Localization.DocumentUpdatedPopupMessage, new[]
                        {
                            new PromptItem(Localization.DocumentUpdatedPopupDownload, async () => await download()),
                            new PromptItem(Localization.DocumentUpdatedPopupLater, gotoDocument)
                        }, null, true);
            }
            else
            {
                // Covers every item that is not downloaded, including ones in progress, where the
                // toggle acts on the running download.
                await download();
            }
        }

        private void OnShowAll()
        {
            // Replaces this screen in the stack with the grid, using a slide-right transition.
            ShowViewModel<DocumentsGridViewModel>(new NavigationParams
            {
                ReplaceLastItemOfStack = true,
                Transition = TransitionStyle.SlideRight
            });
        }

        private async System.Threading.Tasks.Task ReloadAsync()
        {
            var documents = await _documentsProvider.GetTopDocuments();
            // Null and empty results are both treated as having no top documents.
            if (documents != null && documents.Count > 0)
            {
                Items = documents;
            }
            else
            {
                //if there's no any top documents, immediately switches to documents grid
                OnShowAll();
            }
        }
	}
}
