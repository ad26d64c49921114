/*
 * Shows the bookmarked pages of a PDF. Init copies the page list from the navigation parameters
 * and builds the file path from the document id plus ".pdf", so id 42 gives "42.pdf".
 */
using System.Collections.Generic;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class PdfViewBookmarksViewModel : BaseViewModel<PdfViewBookmarksViewModelParameters>
    {
        /// <summary>
        /// Init does not set this property; the file path uses the parameter's id instead.
        /// </summary>
        public int DocumentId { get; set; }

        private string _fileRelativePath = "";
	    public string FileRelativePath {
		    get {
			    return _fileRelativePath;
		    }
		    set {
				SetPropertyChange (ref _fileRelativePath, value, () => FileRelativePath);
		    }
	    }

        public List<uint> PageList { get; set; }

        public void Init()
        {
            PageList = NavigationParameters.PageList;
            FileRelativePath = NavigationParameters.DocumentId + ".pdf";
        }
    }
}
