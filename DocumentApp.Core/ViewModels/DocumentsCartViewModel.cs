/*
 * Shows the documents in the download cart and prepares an email listing them. Init copies the
 * email addresses and body from the navigation parameters and calls LoadOrReload. LoadOrReload
 * reads the documents from the cart repository and wraps each in a DocumentItemViewModel. A
 * DocumentCartMessage from another sender reloads the list, and ToggleDeleteModeMessage flips
 * delete mode, which UpdateState copies to every item. Tapping an item opens it, downloads it or
 * toggles its download, depending on its state; the change-selection command returns to the
 * selection screen carrying the current email fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.Models;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.Repositories;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Analytics.ViewModels;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.L10n.Resx;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Core.ViewModels;
using Document = DocumentApp.Core.Models.Document;

namespace DocumentApp.Core.ViewModels
{
    public class DocumentsCartViewModel : TrackedBaseViewModel<DocumentsCartParameters>
    {
        private readonly IDocumentCartRepository _documentCartRepository;
        private MvxCommand _changeSelectionCommand;
        private string _emailAddresses;
        private string _emailBody;
        private bool _isDeleteMode;
        private List<DocumentItemViewModel> _items;
        private MvxCommand<int> _selectDocumentCommand;
        private MvxCommand _showHomePageCommand;

        public DocumentsCartViewModel(IDocumentCartRepository documentCartRepository)
        {
            _documentCartRepository = documentCartRepository;
            // Reload ignores messages this instance sent itself, so the notification published by
            // ClearDocumentCart does not reload this view model.
            SubscribeMessage<DocumentCartMessage>(async message => await Reload(message));
            SubscribeMessage<ToggleDeleteModeMessage>(m => ToggleDeleteMode());
        }

        public ICommand ChangeSelectionCommand =>
            _changeSelectionCommand ?? (_changeSelectionCommand = new MvxCommand(OnChangeSelection));

        /// <summary>
        /// Filled by LoadOrReload; CreateMailDefaultBodyContent iterates it, so that load has to
        /// run first.
        /// </summary>
        public List<Document> Documents { get; set; }

        public string EmailAddresses
        {
            get { return _emailAddresses; }
            set { this.SetPropertyChange(ref _emailAddresses, value); }
        }

        public string EmailBody
        {
            get { return _emailBody; }
            set { this.SetPropertyChange(ref _emailBody, value); }
        }

        public bool IsDeleteMode
        {
            get { return _isDeleteMode; }
            set { this.SetPropertyChange(ref _isDeleteMode, value); }
        }

        public List<DocumentItemViewModel> Items
        {
            get { return _items; }
            set { this.SetPropertyChange(ref _items, value); }
        }

        public ICommand SelectDocumentCommand =>
            _selectDocumentCommand ?? (_selectDocumentCommand = new MvxCommand<int>(OnSelectDocument));

        public ICommand ShowHomePage =>
            _showHomePageCommand ?? (_showHomePageCommand = new MvxCommand(OnShowHomePage));

        protected override string AnalyticsName
        {
            get { return TrackingName.ScreenName.CartView; }
        }

        public async System.Threading.Tasks.Task ClearDocumentCart()
        {
            // OperationWithFeedback wraps the delete; the count is only queried and broadcast when
            // it reports success.
            var result = await OperationWithFeedback(async () => 
                                                     { await _documentCartRepository.DeleteAllAsync().ConfigureAwait(false); });

            if (result.Success)
            {
                // The count is read back from the repository rather than assumed to be zero, and
                // listeners receive that number in the message.
                var countItems = await _documentCartRepository.CountItemsAsync().ConfigureAwait(false);
                var message = new DocumentCartMessage(this) { Count = countItems };

                PublishMessage(message);
            }
        }

        public string CreateMailDefaultBodyContent(string customContent)
        {
            // Android gets plain text lines ending in the file name; other platforms get an HTML
            // link whose href is the file name.
            var isAndroid = IoC.Resolve<IDeviceInfo>().HardwareType.IsAndroid();

            var sb = new StringBuilder();
            foreach (var document in Documents)
            {
                // The size is converted to megabytes and printed with two decimals plus the unit,
                // e.g. 1.5 megabytes appears as 1.50 MB, with the separator chosen by the
                // formatter.
                var sizeOnMegabytes = "{0} {1}".FormatWith(document.Size.ToMegaBytes()
                                                                      .ToString(FrameworkLocalization.TwoDecimalsFormatter), "MB");
                if (isAndroid)
                {
                    sb.AppendFormat("{0} {1} ({2}) : {3}<br />", document.ProjectNumber, 
                                    document.Title, sizeOnMegabytes, document.FileName);
                }
                else
                {
                    sb.AppendFormat("<a href=\"{0}\">{1} {2} ({3})</a><br />", document.FileName, document.ProjectNumber, 
                                    document.Title, sizeOnMegabytes);
                }
            }
            // A trailing break separates the document list from the rest of the body that
            // EmailContentBuilder assembles with the custom content.
            sb.AppendLine("<br />");           
            return EmailContentBuilder.BuildMailDefaultBody(customContent, sb);
        }

        public override async System.Threading.Tasks.Task Init()
        {
            // These email fields are handed back out unchanged by OnChangeSelection when the user
            // goes back to change the selection.
            EmailAddresses = NavigationParameters.EmailAddresses;
            EmailBody = NavigationParameters.EmailBody;
            await LoadOrReload();
            await base.Init();
        }

        public async System.Threading.Tasks.Task LoadOrReload()
        {
            Documents = await _documentCartRepository.GetDocuments();

            // Capacity is preset to the document count, and items keep the document order, so an
            // index from SelectDocumentCommand maps to the same document.
            var itemsViewModels = new List<DocumentItemViewModel>(Documents.Count);
            for (var i = 0; i < Documents.Count; i++)
                itemsViewModels.Add(new DocumentItemViewModel(Documents[i]));

            // Assigning a whole new list raises one change notification instead of mutating the
            // bound list.
            Items = itemsViewModels;
        }

        public void ToggleDeleteMode()
        {
            // Each item carries its own delete flag, so UpdateState copies the new value to every
            // item.
            IsDeleteMode = !IsDeleteMode;
            UpdateState();
        }

        private void OnChangeSelection()
        {
            var parameters = new DocumentsParameters
            {
                SelectionEmailAddresses = EmailAddresses,
                SelectionEmailBody = EmailBody,
                ReplaceLastItemOfStack = true
            };
            // ReplaceLastItemOfStack swaps this cart screen for the selection screen instead of
            // stacking the selection screen on top of it.
            ShowViewModel<DocumentsSelectionViewModel>(parameters);
        }

        private async void OnSelectDocument(int index)
        {
            // The index comes from the view and must be within Items.
            var item = Items[index];
            
            // Only a finished download opens the PDF, and only outside delete mode, so a tap in
            // delete mode on a downloaded item does nothing here.
            if (item.Downloaded && item.Status == DocumentStatus.Downloaded)
            {
                if (!IsDeleteMode)
                {
                    var parameters = new PdfViewModelParameters {Stack = true, DocumentId = item.Id};
                    ShowViewModel<PdfViewModel>(parameters);
                }
            }
            else
            if (item.Downloading || item.Queued)
            {
                await item.ToggleDownloadAsync();
            }
            else
            {
                // The true argument is used for items neither downloaded nor in progress;
                // in-progress items toggle, which cancels them.
                await item.DownloadAsync(true);
            }
        }

        private void OnShowHomePage()
        {
            Close(true);
        }

        private async System.Threading.Tasks.Task Reload(DocumentCartMessage message)
        {
            if (message.Sender != this)
            {
                await LoadOrReload();
                // The freshly built items receive the current delete mode once the reload is done.
                UpdateState();
            }
        }

        private void UpdateState()
        {
            Items.ForEach(i => { i.IsDeleteMode = IsDeleteMode; });
        }

        public void MailSent()
		{
			// Records the cart-sent analytics event; it does not send any mail itself.
			TrackEvent(TrackingName.CartCategoryName, TrackingName.CartCategory.CartSent);
		}

    }
}
