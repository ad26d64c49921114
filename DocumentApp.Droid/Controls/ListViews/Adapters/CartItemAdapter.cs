/*
 * Shows DocumentItemViewModel entries as cart rows. Each row is a CartItemCell built directly with
 * the adapter's context, the binding context's inflater holder, the item and the template id.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class CartItemAdapter : GenericAdapter<CartItemCell, DocumentItemViewModel>
    {
        public CartItemAdapter(Context context) : base(context)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new CartItemCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
