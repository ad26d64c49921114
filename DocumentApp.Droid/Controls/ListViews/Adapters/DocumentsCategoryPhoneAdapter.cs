/*
 * Phone category list that puts a search header row among the DocumentTypeItemViewModel rows. View
 * type, layout and cell class are chosen per item. Search header items get search_header_cell and
 * a SearchHeaderCell; every other item gets the category layout and a DocumentCategoryCell.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{

    public class DocumentsCategoryPhoneAdapter : GenericAdapter<DocumentCategoryCell, DocumentTypeItemViewModel>
    {
        public DocumentsCategoryPhoneAdapter(Context c) : base(c)
        {
        }

        /// <summary>
        /// Any item that is not a DocumentTypeItemViewModel, such as the search header, is type 0.
        /// Categories are type 1, within a ViewTypeCount of 2.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (!(GetRawItem(position) is DocumentTypeItemViewModel))
            {
                return 0;
            }

            return 1;
        }

        public override int ViewTypeCount => 2;

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            if (dataContext is SearchHeaderViewModel)
            {
                return new SearchHeaderCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
            }

            return new DocumentCategoryCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
        }

        protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {
            // Overrides the caller's templateId so the inflated layout matches the cell class that
            // CreateBindableView picks for the same item.
            templateId = dataContext is SearchHeaderViewModel ? Resource.Layout.search_header_cell : Resource.Layout.document_category_cell;

            return base.GetBindableView(convertView, dataContext, parent, templateId);
        }
    }
}
