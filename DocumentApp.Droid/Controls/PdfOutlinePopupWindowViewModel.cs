/*
 * Holds the outline entries for the outline popup; setting OutlineList goes through
 * SetPropertyChange, so the bound list view picks up the new list.
 */
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.ViewModels;
using System.Collections.Generic;

namespace DocumentApp.Droid.Controls
{
    public class PdfOutlinePopupWindowViewModel : BaseViewModel
    {
        List<PdfOutlineItemViewModel> _outlineList;

        public List<PdfOutlineItemViewModel> OutlineList
        {
            get { return _outlineList; }
            set
            {
                SetPropertyChange(ref _outlineList, value);
            }
        }
    }
}
