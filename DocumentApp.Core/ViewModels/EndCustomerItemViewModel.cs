/*
 * Extends the document category item with a bindable Logo string and keeps all category, selection
 * and download behaviour from its base class.
 */
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;

namespace DocumentApp.Core.ViewModels
{
	public class EndCustomerItemViewModel : DocumentTypeItemViewModel
    {
		private string _logo;

		public string Logo {
			get {
				return _logo;
			}
			set {
				SetPropertyChange (ref _logo, value, () => Logo);
			}
		}
    }
}
