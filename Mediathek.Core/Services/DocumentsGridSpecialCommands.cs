/*
 * Supplies the documents grid's special commands: showing end customers does nothing, and showing
 * filter navigation opens the filter screen.
 */
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.ViewModels.Parameters;
using Mediathek.Core.ViewModels;

namespace Mediathek.Core.Services
{
    [AutoRegister]
    public class DocumentsGridSpecialCommands : IDocumentsGridSpecialCommands
    {
        public void ShowEndCutomers()
        {
        }

        public void ShowFilterNavigation()
        {
            // Opens the filter view model with a slide-left transition and Stack set to true in
            // the navigation parameters.
            ViewModelManager.Show<FilterNavigationViewModel>(new NavigationParams { Transition = TransitionStyle.SlideLeft, Stack = true });
        }
    }
}
