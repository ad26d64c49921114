/*
 * Binds DocumentBookmarksItemViewModel items to rows by creating a BookmarksCell for each row from
 * the stored context and inflater holder. Cell construction is a direct call, not GenericAdapter's
 * reflective default.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels.Entities;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class BookmarksAdapter : GenericAdapter<BookmarksCell, DocumentBookmarksItemViewModel>
    {

        public BookmarksAdapter(Context c) : base(c)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new BookmarksCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
