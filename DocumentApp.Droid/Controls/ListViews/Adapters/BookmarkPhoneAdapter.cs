/*
 * Phone variant of the bookmark list adapter. Each row gets a BookmarkPhoneCell, built directly
 * from the adapter's context, its binding context's inflater holder, the item and the template id.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels.Entities;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{

    public class BookmarkPhoneAdapter : GenericAdapter<BookmarkPhoneCell, BookmarkItemViewModel>
    {
        public BookmarkPhoneAdapter(Context c) : base(c)
        {
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new BookmarkPhoneCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }
    }
}
