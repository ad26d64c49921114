/*
 * A PDF outline row that indents its title by the entry's depth, together with the view model for
 * one outline entry. The cell binds DepthLevel one way to LeftIntent, which sets the title's left
 * margin to depth times a 10dp step and keeps the other margins. The view model holds a title, a
 * page number and its text form, and child entries, so entries can form a tree.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Views;
using Android.Widget;

using PRITEVIK.Mobile.ViewModels;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Droid.Extensions;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.BindingContext;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class PdfOutlineCell : MvxListItemReusableView<PdfOutlineItemViewModel>
    {
        private TextView _title;
        private readonly int OneLevelIntent;

        public PdfOutlineCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent, templateId)
        {
            // One indent step in pixels, fixed when the cell is built.
            OneLevelIntent = (10).DpToPixel();
            _title = FindControl<TextView>(Resource.Id.title);

            this.CreateBindingSet<PdfOutlineCell, PdfOutlineItemViewModel>().Bind(this).For(c => c.LeftIntent).To(vm => vm.DepthLevel).OneWay().Apply();
        }

        public int LeftIntent
        {
            get
            {
                // The getter returns the margin in pixels, not the depth level that the setter
                // takes.
                return ((RelativeLayout.LayoutParams)_title.LayoutParameters).LeftMargin;
            }
            set
            {
                var relativeLayoutParameters = (RelativeLayout.LayoutParams)_title.LayoutParameters;
                // For example, depth 2 gives a left margin of two 10dp steps, and depth 0 removes
                // the indent.
                relativeLayoutParameters.SetMargins(value * OneLevelIntent, relativeLayoutParameters.TopMargin, relativeLayoutParameters.RightMargin, relativeLayoutParameters.BottomMargin);
            }
        }
    }

    public class PdfOutlineItemViewModel : BaseViewModel
    {
        public PdfOutlineItemViewModel(string title = null)
        {
            Title = title;
        }

        public string Title { get; set; }
        public int PageNumber { get; set; }
        public string PageNumberLabel { get { return PageNumber.ToString(); } }
        public List<PdfOutlineItemViewModel> Children { get; set; }

        public int DepthLevel { get; set; }
    }
}
