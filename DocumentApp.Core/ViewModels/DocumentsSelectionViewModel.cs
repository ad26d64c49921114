/*
 * Document grid screen where tapping a document toggles whether it is in the document cart. Init
 * loads the documents, then syncs each item's IsInCart flag with the stored cart. Toggles go to
 * the cart repository, and a successful toggle publishes a DocumentCartMessage with the new count.
 * Incoming DocumentCartMessage resyncs the flags, and DocumentCartSelectionMessage toggles the
 * given document. Opening the cart passes the email body and addresses received at navigation on
 * to DocumentsCartViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n;
using PRITEVIK.Mobile.L10n.Resx;
using MvvmCross.Core.ViewModels;
using System.Net.Http;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Core.Models;
using DocumentApp.Core.Extensions;
using DocumentApp.Core.Repositories.Contracts;
using Formatting = Newtonsoft.Json.Formatting;
using PRITEVIK.Mobile.Extensions;

using System.Linq.Expressions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.ViewModels;
using PRITEVIK.Mobile.Zip;
using PRITEVIK.Mobile.Data.Contracts;
using Newtonsoft.Json;
using PRITEVIK.Mobile.ViewModels.Parameters;
using PRITEVIK.Mobile.Attributes;

namespace DocumentApp.Core.ViewModels
{
    public class DocumentsSelectionViewModel : DocumentsGridViewModel
    {
        public DocumentsSelectionViewModel(IDocumentsProvider documentsProvider, 
            IBookmarkRepository bookmarkRepository,
            IDocumentCartRepository documentCartRepository,
            ISynchronizationService syncService,
            IAppSettings appSettings,
            IDocumentService documentService, 
            ILocalizationService localizationService,
            ICountryRules countryRules,
            IApplicationHelper applicationHelper): base(documentsProvider, bookmarkRepository,
                documentCartRepository,
                syncService,
                appSettings,
                documentService,
                localizationService,
                countryRules,
                applicationHelper)
        {
            // Keeps the flags in line with cart changes made elsewhere.
            SubscribeMessage<DocumentCartMessage>(async msg =>
            {
                await RefreshAsync();
            });

            // Toggles the document as if it were tapped here; false means it is not downloaded or
            // shown.
            SubscribeMessage<DocumentCartSelectionMessage>(msg =>
            {
                OnSelectDocument(msg.Document, false);
            });
        }

        /// <summary>
        /// Copied from navigation parameters in Init and handed back unchanged in OnShowCart.
        /// </summary>
        private string EmailAddressesFromCart { get; set; }
        private string EmailBodyFromCart { get; set; }

        public override async Task Init()
        {
            EmailBodyFromCart = NavigationParameters.SelectionEmailBody;
            EmailAddressesFromCart = NavigationParameters.SelectionEmailAddresses;

            // The documents must be loaded before RefreshAsync, which can only flag items that are
            // already in Items.
            await ReloadAsync(false);

            await RefreshAsync();

            await base.Init();
        }

        protected override string AnalyticsName
        {
            get { return TrackingName.ScreenName.CartSelectionView; }
        }

        private async Task RefreshAsync()
        {
            List<Models.Document> carts = await _documentCartRepository.GetDocuments();
            CartItemsCount = (uint) carts.Count;

            /* Automatically fix previous selections*/
            Items.ForEach(d => d.IsInCart = false);

            // Example: cart ids 5 and 9, items 5 and 7 gives item 5 flagged, item 7 cleared, and
            // id 9 ignored because no item has that id.
            foreach (Models.Document document in carts)
            {
                DocumentItemViewModel item = Items.FirstOrDefault(d => d.Id == document.Id);
                if (item != null)
                    item.IsInCart = true;
            }
        }

        protected override async void OnSelectDocument(DocumentItemViewModel item, bool downloadAndShow = false)
        {
            if (item != null)
            {
                // The flag is flipped before storage, and its new value decides whether the
                // document is added or deleted.
                item.IsInCart = !item.IsInCart;

                var result = await OperationWithFeedback(async () =>
                {
                    if (item.IsInCart)
                        await _documentCartRepository.AddAsync(item.Id);
                    else
                        await _documentCartRepository.DeleteAsync(item.Id);

                    // The stored count after the change becomes the result, so CartItemsCount
                    // follows the repository and not a local tally.
                    return await _documentCartRepository.CountItemsAsync();
                }, showErrorAlert: false);

                // Errors are not shown as alerts, and on failure no count, message or tracking
                // event is produced.
                if (result.Success)
                {
                    // Update cart count
                    CartItemsCount = result.ReturnedData;

                    var message = new DocumentCartMessage(this)
                    {
                        Count = CartItemsCount
                    };

                    this.PublishMessage(message);

                    TrackEvent(TrackingName.CartCategoryName, TrackingName.CartCategory.DocumentsAdded);
                }
            }
        }

        protected override void OnShowCart()
        {
            // An empty cart shows a warning and does not open the cart screen.
            if (CartItemsCount <= 0)
            {
                ShowAlert("", DocumentApp.Core.L10n.Resx.Localization.DocumentCartSendWarning, FrameworkLocalization.OK);
                return;
            }

            DocumentsCartParameters parameters = new DocumentsCartParameters()
            {
                ReplaceLastItemOfStack = true,
                EmailBody = EmailBodyFromCart,
                EmailAddresses = EmailAddressesFromCart
            };
            ShowViewModel<DocumentsCartViewModel>(parameters);
        }
    }
}
