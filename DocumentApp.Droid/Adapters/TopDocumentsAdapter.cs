/*
 * Adapter for the top-documents list that inflates every row from one fixed cell layout and sizes
 * it to a height given at construction. When a row view is created, its root is forced to that
 * height and the title is measured. The space left under the title is compared with the big
 * thumbnail height from the resolved IThumbnailSize to get a scale ratio. That ratio is passed to
 * the DocumentCellTop and also sets the title's side padding, so the cell and the title scale
 * together.
 */
using Android.Content;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using DocumentApp.Droid.Controls.ListViews.Cells;
using Android.Widget;
using MvvmCross.Platform;
using DocumentApp.Core.Services;
using DocumentApp.Droid.Controls;

namespace DocumentApp.Droid.Adapters
{
    public class TopDocumentsAdapter : GenericBindalbleViewAdapter<DocumentCellTop>
    {
        /// <summary>
        /// Row height in pixels; it is applied to each row root and is the budget shared by the
        /// thumbnail and the title.
        /// </summary>
        private int _cellHeight;

        public TopDocumentsAdapter(Context context, IMvxAndroidBindingContext bindingContext, int cellHeight) :
            base(context, bindingContext, Resource.Id.documentCell)
        {
            _cellHeight = cellHeight;
        }

        protected override View GetBindableView(View convertView, object source, ViewGroup parent, int templateId)
        {
            // The incoming template id is discarded, so every row uses cell_top_documents whatever
            // the caller asked for.
            templateId = Resource.Layout.cell_top_documents;

            return base.GetBindableView(convertView, source, parent, templateId);
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            var view = base.CreateBindableView(dataContext, parent, Resource.Layout.cell_top_documents);
            var content = view.Content;
            var cellRoot = content.FindViewById<LinearLayout>(Resource.Id.cellRoot);
            SetCellHeight(cellRoot);

            var documentCell = content.FindViewById<DocumentCellTop>(Resource.Id.documentCell);
            var titleTexView = content.FindViewById<HelveticaTextView>(Resource.Id.titleText);
            var thumbnailSize = Mvx.Resolve<IThumbnailSize>();

            var bigSizeHeight = thumbnailSize.Big.Height;
            // Measure(0,0) passes unspecified measure specs, so MeasuredHeight is the title's
            // natural height with no size limit.
            titleTexView.Measure(0,0);
            var titleTextViewHeight = titleTexView.MeasuredHeight;
            // Example: a cell of 400, a title of 40 and a big thumbnail of 480 give (400-40)/480 =
            // 0.75; a 300 px thumbnail gives 1.2, which the check below clamps to 1, so thumbnails
            // are never scaled up.
            var itemRatio = ((float) _cellHeight - titleTextViewHeight) / (float)bigSizeHeight;

            if (itemRatio > 1)
            {
                itemRatio = 1;
            }

            // The same ratio goes to both the cell and the title padding; passing different values
            // would misalign the title under the thumbnail.
            documentCell.Setup(_cellHeight, itemRatio);
            AdjustDocumentName(content, documentCell, itemRatio);

            return view;
        }

        private void SetCellHeight(LinearLayout layout)
        {
            var layoutParams = layout.LayoutParameters;
            // Reassigning LayoutParameters is what makes Android apply the new height; this needs
            // the root to already carry layout params from inflation.
            layoutParams.Height = _cellHeight;
            layout.LayoutParameters = layoutParams;
        }

        private void AdjustDocumentName(View content, DocumentCellTop documentCell, float scaleRatio)
        {
            var publicationTitleText = content.FindViewById<HelveticaTextView>(Resource.Id.titleText);
            var paddingLeft = documentCell.GetTitleLeftPadding(scaleRatio);
            var paddingRight = documentCell.GetTitleRightPadding(scaleRatio);
            publicationTitleText.SetPadding(paddingLeft, 0, paddingRight, 0);
        }
    }
}
