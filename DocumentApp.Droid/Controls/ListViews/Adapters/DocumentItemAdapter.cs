/*
 * Binds DocumentItemViewModel items to DocumentItemCell rows, constructing each cell directly from
 * the stored context and inflater holder. The single view type, recycling and the PrepareForReuse
 * call all come from GenericAdapter.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class DocumentItemAdapter : GenericAdapter<DocumentItemCell, DocumentItemViewModel>
    {
        public DocumentItemAdapter(Context c) : base(c)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new DocumentItemCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
