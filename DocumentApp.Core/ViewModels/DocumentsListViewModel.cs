/*
 * Turns the document grid view model into a list presentation. It reuses all of the base class's
 * dependencies and logic, reports IsGridView as false, and uses its own analytics screen name.
 * Selecting an item calls OnSelectDocument with false, and switching layout navigates back to the
 * grid view in place of this one.
 */
using MvvmCross.Core.ViewModels;
using System.Windows.Input;
using PRITEVIK.Mobile.L10n;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.CountrySettings;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace DocumentApp.Core.ViewModels
{
    public class DocumentsListViewModel : DocumentsGridViewModel
    {
        /// <summary>
        /// Every dependency is passed unchanged to the grid base class; the list variant adds no
        /// state of its own.
        /// </summary>
        public DocumentsListViewModel(IDocumentsProvider documentsProvider,IBookmarkRepository bookmarkRepository, IDocumentCartRepository documentCartRepository,ISynchronizationService syncService, IAppSettings appSettings, IDocumentService documentService, ILocalizationService localizationService, ICountryRules countryRules, IApplicationHelper applicationHelper) : base(documentsProvider,bookmarkRepository, documentCartRepository, syncService, appSettings, documentService,localizationService,countryRules, applicationHelper)
        {

        }
        private ICommand _selectedCommand;

        public override bool IsGridView
        {
            get { return false; }
        }

        public ICommand SelectedCommand
        {
            get
            {
                // Created once and cached. It forwards the tapped item to OnSelectDocument with
                // false as the second argument.
                return _selectedCommand ??
                       (_selectedCommand = new MvxCommand<DocumentItemViewModel>(item => OnSelectDocument(item, false)));
            }
        }

        protected override string AnalyticsName
        {
            get
            {
				return TrackingName.ScreenName.ListView;
            }
        }

        protected override void OnShowGridOrListView()
        {
            // Asks for the grid view with ReplaceLastItemOfStack set, so the grid takes this
            // list's place in the navigation stack instead of being pushed on top of it.
            ShowViewModel<DocumentsGridViewModel>(new NavigationParams {ReplaceLastItemOfStack = true});
        }
    }
}
