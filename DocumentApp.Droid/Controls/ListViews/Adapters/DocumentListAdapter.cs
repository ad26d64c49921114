/*
 * Shows a document list that mixes document rows and header rows in one ListView. Each position is
 * classified by whether its item is a DocumentItemViewModel. That one test picks the view type,
 * the layout resource and the cell class, so all three stay in step and Android only recycles a
 * row into an item of the same kind.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Core.ViewModels.Entities;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class DocumentListAdapter : GenericAdapter<ListDocumentCell, DocumentItemViewModel>
    {
        public DocumentListAdapter(Context c) : base(c)
        {
        }

        public override int ViewTypeCount => 2; //Amount of Cell types

        /// <summary>
        /// Document items are type 0 and every other item is type 1. Returned values must stay
        /// below ViewTypeCount, which is 2 here.
        /// </summary>
        public override int GetItemViewType(int position) //Determines which cell to use for item
        {
            if (GetRawItem(position) is DocumentItemViewModel)
            {
                return 0;
            }

            return 1;
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            if (dataContext is DocumentItemViewModel)
            {
                return new ListDocumentCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
            }

            return new ListHeaderCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }

        protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {
            // The incoming templateId is replaced so each item inflates the layout for its kind.
            // For example, a non-document item gets document_list_header_cell.
            templateId = dataContext is DocumentItemViewModel ? Resource.Layout.document_list_item_cell
                                                              : Resource.Layout.document_list_header_cell;

            return base.GetBindableView(convertView, dataContext, parent, templateId);
        }
    }
}
