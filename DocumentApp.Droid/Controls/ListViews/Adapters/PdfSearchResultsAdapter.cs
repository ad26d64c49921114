/*
 * Binds PdfSearchResultViewModel items to PdfSearchResultCell rows. Unlike most adapters here, it
 * must be given a binding context explicitly, which it hands to GenericAdapter. Each cell gets
 * that context's inflater holder along with the item and template id.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels.Pdf;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class PdfSearchResultsAdapter : GenericAdapter<PdfSearchResultCell, PdfSearchResultViewModel>
    {
        public PdfSearchResultsAdapter(Context c, IMvxAndroidBindingContext bindingContext) : base(c, bindingContext)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new PdfSearchResultCell(_context, _bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
