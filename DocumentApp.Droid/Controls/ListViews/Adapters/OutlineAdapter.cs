/*
 * Outline list adapter that creates a PdfOutlineCell per row using the base MvxAdapter's Context
 * and BindingContext. It always uses the outline_cell layout, so the templateId passed in is
 * ignored.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class OutlineAdapter : GenericAdapter<PdfOutlineCell, PdfOutlineItemViewModel>
    {

        public OutlineAdapter(Context context) : base(context)
        { }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new PdfOutlineCell(this.Context, this.BindingContext.LayoutInflaterHolder, dataContext, parent, Resource.Layout.outline_cell);
        }
    }
}
