/*
 * Binds DocumentItemViewModel items to DocumentSelectionItemCell rows. It keeps GenericAdapter's
 * single view type and reuse handling and only replaces cell creation with a direct constructor
 * call using the stored context and inflater holder.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{

    public class DocumentSelectionItemAdapter : GenericAdapter<DocumentSelectionItemCell, DocumentItemViewModel>
    {

        public DocumentSelectionItemAdapter(Context c) : base(c)
        { }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new DocumentSelectionItemCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
