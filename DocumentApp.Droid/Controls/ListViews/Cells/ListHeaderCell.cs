/*
 * A section header cell for a document category whose download button runs the view model's
 * download-all command. The click handler is attached in the constructor and detached during
 * managed disposal, so the button no longer refers to the cell after it is released.
 */
using System;

using PRITEVIK.Mobile.Droid.Views;

using Android.Content;
using Android.Views;
using Android.Widget;

using DocumentApp.Core.ViewModels;

using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class ListHeaderCell : MvxListItemReusableView<DocumentTypeItemViewModel>
    {
        private ImageButton _categoryDownloadButton;

        public ListHeaderCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent, templateId)
        {
            // Clearing the will-not-draw flag lets the content view's own drawing run.
            Content.SetWillNotDraw(false);

            _categoryDownloadButton = Content.FindViewById<ImageButton>(Resource.Id.categoryDownloadButton);
            _categoryDownloadButton.Click += CategoryDownloadButton_Click;
        }

        private void CategoryDownloadButton_Click(object sender, EventArgs e)
        {
            // A null command is skipped, and the command gets no parameter.
            ViewModel.DownloadAllInCategoryCommand?.Execute(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The check guards against a button that was never found.
                if (_categoryDownloadButton != null)
                {
                    _categoryDownloadButton.Click -= CategoryDownloadButton_Click;
                }
            }

            base.Dispose(disposing);
        }
    }
}
