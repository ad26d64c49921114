/*
 * Lists bookmark items with one BookmarkCell per row. Each cell is built directly from the
 * adapter's context, the binding context's inflater holder, the item and the row's template id,
 * instead of through GenericAdapter's reflection.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels.Entities;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class BookmarkAdapter : GenericAdapter<BookmarkCell, BookmarkItemViewModel>
    {
        public BookmarkAdapter(Context c) : base(c)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new BookmarkCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
