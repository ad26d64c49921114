/*
 * Creates BookmarksPhoneCell rows for DocumentBookmarksItemViewModel items, although its generic
 * cell type is BookmarksCell. GenericAdapter's reuse step checks the view model type, not the cell
 * type, when it prepares a recycled row.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels.Entities;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{

    public class BookmarksPhoneAdapter : GenericAdapter<BookmarksCell, DocumentBookmarksItemViewModel>
    {

        public BookmarksPhoneAdapter(Context c) : base(c)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new BookmarksPhoneCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
