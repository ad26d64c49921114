/*
 * Shows a bookmark folder's name in a list cell and marks it as selected with a background colour.
 * Both are driven by bindings set up in the constructor.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.ViewModels.Pdf;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Cells {
    public class BookmarkFolderCell : MvxListItemReusableView<BookmarkFolderViewModel> {
        public BookmarkFolderCell(Context context, IMvxLayoutInflaterHolder layoutInflater,
            object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent,
            templateId) {
            var titlelb = Content.FindViewById<TextView>(Resource.Id.bookmarkFolderName);
            titlelb.SetFont(BaseAppearances<Fonts, Colors>.Fonts.BookmarkFolderName.Value);

            var set = this.CreateBindingSet<BookmarkFolderCell, BookmarkFolderViewModel>();
            set.Bind(titlelb).For(l => l.Text).To(m => m.Name);
            set.Bind(this).For(v => v.ItemSelected).To(p => p.IsSelected);
            set.Apply();
        }

        /// <summary>
        /// Null when no data context is set, which the ItemSelected getter guards against.
        /// </summary>
        public BookmarkFolderViewModel ViewModel => (BookmarkFolderViewModel) DataContext;

        public bool ItemSelected {
            // Reads the selection state from the view model rather than from the background.
            get => ViewModel != null && ViewModel.IsSelected;
            // Every assignment replaces the content background with a new drawable: the
            // selected-item colour when true, transparent when false.
            set => Content.Background = new ColorDrawable(value
                ? BaseAppearances<Fonts, Colors>.Colors.SelectedItemListBackground
                : Color.Transparent);
        }
    }
}
