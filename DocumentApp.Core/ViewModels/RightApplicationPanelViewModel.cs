/*
 * A view model with no state or behaviour beyond its base class.
 */
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class RightApplicationPanelViewModel : BaseViewModel
    {
        public RightApplicationPanelViewModel()
        { }
    }
}
