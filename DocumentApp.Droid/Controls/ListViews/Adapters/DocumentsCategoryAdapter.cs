/*
 * Lists DocumentTypeItemViewModel categories, one DocumentCategoryCell per row, built from the
 * stored context, the binding context's inflater holder, the item and the template id. View types
 * and recycling are inherited from GenericAdapter unchanged.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{

    public class DocumentsCategoryAdapter : GenericAdapter<DocumentCategoryCell, DocumentTypeItemViewModel>
    {
        public DocumentsCategoryAdapter(Context c) : base(c)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new DocumentCategoryCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
