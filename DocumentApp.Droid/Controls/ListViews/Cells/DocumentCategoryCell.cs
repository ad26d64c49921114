/*
 * Shows one document category as a row: a title, an optional download-all button and a horizontal
 * list of document thumbnails whose height follows the category's document format. The constructor
 * finds the views and then binds the view model's items, type name and format to this cell's
 * properties. Setting Format resizes the list, and setting ItemsSource fills it and restores its
 * saved scroll state. PrepareForReuse saves that state under the same category id, so a recycled
 * row comes back where the user left it.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels;
using Android.Widget;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Graphics;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using Android.Graphics;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class DocumentCategoryCell : MvxListItemReusableView<DocumentTypeItemViewModel>
    {
        /// <summary>
        /// Holds the last item list bound in, and PrepareForReuse checks it to skip saving state
        /// for a cell that never got items.
        /// </summary>
        private List<DocumentItemViewModel> _items;

        private MvxHorizontalListView _listView;

        private ImageButton _buttonDownloadCategory;

        /// <summary>
        /// Category id used as the key for saving and restoring the list's state, taken from the
        /// view model's TypeId when items arrive.
        /// </summary>
        private int _uniqueId;

        private DocumentTypeFormat _format;

        public DocumentCategoryCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId)
            : base(context, layoutInflater, dataContext, parent, templateId)
        {
            // The title's font and colour come from the shared appearance settings, and its left
            // margin is widened by the normal thumbnail's left padding.
            TextView templateName = Content.FindViewById<TextView>(Resource.Id.categoryItemTitle);
            templateName.SetFont(BaseAppearances<Fonts, Colors>.Fonts.DocumentsGridCategoryTitle.Value, TypefaceStyle.Normal);
            templateName.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.DocumentsGridCategoryTitle);

            ((ViewGroup.MarginLayoutParams)templateName.LayoutParameters).LeftMargin += (int)ThumbnailSize.Instance.GetPadding(ThumbnailType.Normal).Left;

            _listView = Content.FindViewById<MvxHorizontalListView>(Resource.Id.documentCategoryItemList);
            _buttonDownloadCategory = Content.FindViewById<ImageButton>(Resource.Id.categoryDownloadButton);
            if (_buttonDownloadCategory != null)
            {
                _buttonDownloadCategory.Click += ButtonDownloadCategory_Click;
            }

            // The views must be found before Apply, because applying the bindings can call the
            // Format and ItemsSource setters, which use _listView at once.
            var bindingSet = this.CreateBindingSet<DocumentCategoryCell, DocumentTypeItemViewModel>();
            bindingSet.Bind(this).For(l => l.ItemsSource).To(m => m.Items);
            bindingSet.Bind(templateName).For(l => l.Text).To(m => m.TypeName);
            bindingSet.Bind(this).For(l => l.Format).To(m => m.DocumentType.Format);
            bindingSet.Apply();
        }
        private void ButtonDownloadCategory_Click(object sender, EventArgs e)
        {
            // The command is checked for null and, if present, run with no parameter.
            if (ViewModel.DownloadAllInCategoryCommand != null)
            {
                ViewModel.DownloadAllInCategoryCommand.Execute(null);
            }
        }
        public DocumentTypeFormat Format
        {
            get { return _format; }
            set
            {
                _format = value;
                // The height is the normal thumbnail height scaled by the format's ratio, plus a
                // fixed extra of 120 iPad pixels converted to device pixels. For example, a height
                // of 200 and a ratio of 1.5 give 300 before the extra is added.
                GraphicSize gs = ThumbnailSize.Instance.GetSize(ThumbnailType.Normal);
                float ratio = ThumbnailSize.Instance.GetRatioForFormat(_format);
                // The list's layout parameters are expected to be RelativeLayout parameters.
                RelativeLayout.LayoutParams p1 = _listView.LayoutParameters as RelativeLayout.LayoutParams;

                float height = gs.Height * ratio;
                height += 120.ToPixelFromiPadPixel(MidpointRounding.AwayFromZero);
                DeviceHardware hardware = IoC.Resolve<IDeviceInfo>().HardwareType;
                // iPad hardware gets a further 18 converted pixels of height.
                if (hardware == DeviceHardware.iPad)
                {
                    height += 18.ToPixelFromiPadPixel(MidpointRounding.AwayFromZero);
                }
                p1.Height = (int)height;
                // The parameters are assigned back so the list is laid out again at the new
                // height.
                _listView.LayoutParameters = p1;
            }
        }
		public List<DocumentItemViewModel> ItemsSource
		{
			get { return _items; }
			set
			{
				_items = value;
				// With no view model yet, _uniqueId keeps its previous value, which is zero on a
				// new cell.
				if (ViewModel != null)
				{
					_uniqueId = ViewModel.TypeId;
				}
				_listView.ItemsSource = _items;
				// Restoring after the items are assigned lets the saved scroll state apply to the
				// new content.
				ListViewStatesService.Instance.Restore(_uniqueId, _listView);
			}
		}

        public override void PrepareForReuse()
        {
            base.PrepareForReuse();

            if (_items != null)
            {
                // State is saved before the cell is reused, while _uniqueId still holds the old
                // category's id.
                ListViewStatesService.Instance.Save(_uniqueId, _listView);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_buttonDownloadCategory != null)
                {
                    // The click handler is removed before disposal so the button no longer points
                    // back to this cell.
                    _buttonDownloadCategory.Click -= ButtonDownloadCategory_Click;
                }
                _listView.SafeDispose();
            }
            base.Dispose(disposing);
        }
    }
}
