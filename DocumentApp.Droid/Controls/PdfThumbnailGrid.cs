/*
 * A thumbnail grid of PDF pages with a two-way switch that shows either all pages or only
 * bookmarked ones. The constructor inflates the layout, wires the switch and the grid's click
 * command, and fixes the column width. The caller must assign PageItems, which is used as-is as
 * the grid's source for the all view, while the bookmark view gets a freshly filtered list each
 * time. Switching and becoming visible both rebuild the bookmark source, so bookmark changes show
 * up the next time either happens. When no page is bookmarked, the grid is hidden and a label is
 * shown instead.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace DocumentApp.Droid.Controls
{
    public class PdfThumbnailGrid : RelativeLayout
    {
        private readonly SwitchView _allOrBookmarkedSelect;
        private readonly HelveticaTextView _noBookmarkLabel;
        private readonly DisposableGridView _thumbnailGridItems;

        public PdfThumbnailGrid(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                                : base(javaReference, transfer)
        {
        }

        public PdfThumbnailGrid(Context context) : this(context, null)
        { }

        public PdfThumbnailGrid(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        { }

        public PdfThumbnailGrid(Context context, IAttributeSet attrs,
            int defStyle) : base(context, attrs, defStyle)
        {
            var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);

            // Attaches the inflated children to this layout so the FindViewById calls below can
            // find them.
            inflater.Inflate(Resource.Layout.pdf_thumbnail_grid, this, true);

            _noBookmarkLabel = FindViewById<HelveticaTextView>(Resource.Id.no_bookmark_label);
            _thumbnailGridItems = FindViewById<DisposableGridView>(Resource.Id.thumbnail_grid_items);
            _allOrBookmarkedSelect = FindViewById<SwitchView>(Resource.Id.all_or_bookmarked_select);
            _allOrBookmarkedSelect.SelectionChanged += OnSelectionChanged;

            _thumbnailGridItems.Adapter = new PdfGridAdapter(Context);
            _thumbnailGridItems.ItemClick = ThumbnailClicked;
            _allOrBookmarkedSelect.TextRight = Localization.PdfThumbnailsBookmarks;
            _allOrBookmarkedSelect.TextLeft = Localization.PdfThumbnailsAll;
            _noBookmarkLabel.Text = Localization.PdfNoBookmarks;

            SetAutofitPropertiesForThumbnailGrid();
        }

        public int DocumentId { get; set; }

        public List<ThumbnailItemViewModel> PageItems { get; set; }

        /// <summary>
        /// Reads and writes the grid's own click command, so assigning it replaces the one set in
        /// the constructor.
        /// </summary>
        public ICommand ThumbnailClicked
        {
            get => _thumbnailGridItems.ItemClick;
            set => _thumbnailGridItems.ItemClick = value;
        }

        public MvxGridView ThumbnailGridItems => _thumbnailGridItems;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The handler is removed before the switch is disposed, so no selection event
                // reaches this grid from a released view.
                _allOrBookmarkedSelect.SelectionChanged -= OnSelectionChanged;
                _noBookmarkLabel.SafeDispose();
                _thumbnailGridItems.SafeDispose();
                _allOrBookmarkedSelect.SafeDispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnVisibilityChanged(global::Android.Views.View changedView, [GeneratedEnum] ViewStates visibility)
        {
            // The null check keeps this from running while the switch field is still unassigned.
            if (_allOrBookmarkedSelect != null)
            {
                if (_allOrBookmarkedSelect.CurrentSelectedView == SwitchView.SelectedView.RIGHT)
                {
                    HandleBookmarkControls();
                }
                else if (_thumbnailGridItems.ItemsSource == null && PageItems != null)
                {
                    // In the all view the source is set only when the grid has none yet, so an
                    // existing source is left in place.
                    _thumbnailGridItems.ItemsSource = PageItems;
                }
            }

            base.OnVisibilityChanged(changedView, visibility);
        }

        private void HandleBookmarkControls()
        {
            // Requires PageItems to be non-null. The list is scanned twice, first for any bookmark
            // and then to copy the bookmarked pages.
            if (!PageItems.Exists((page) => { return page.IsBookmarked; }))
            {
                _thumbnailGridItems.Visibility = ViewStates.Gone;
                _noBookmarkLabel.Visibility = ViewStates.Visible;
                return;
            }
            var bookmarks = PageItems.Where(p => p.IsBookmarked == true).ToList();
            _thumbnailGridItems.ItemsSource = bookmarks;
            _thumbnailGridItems.Visibility = ViewStates.Visible;
            _noBookmarkLabel.Visibility = ViewStates.Gone;
        }

        private void OnSelectionChanged(object sender, SwitchView.SelectedView e)
        {
            if (e == SwitchView.SelectedView.RIGHT)
            {
                HandleBookmarkControls();
                return;
            }
            // Restores the full list and hides the empty-bookmarks label in case the bookmark view
            // had shown it.
            _thumbnailGridItems.ItemsSource = PageItems;
            _noBookmarkLabel.Visibility = ViewStates.Gone;
            _thumbnailGridItems.Visibility = ViewStates.Visible;
        }

        private void SetAutofitPropertiesForThumbnailGrid()
        {
            // Takes the column width from PdfThumbnailCell.GetGridCellWidth so the grid's columns
            // match the cell size.
            var columnWidth = PdfThumbnailCell.GetGridCellWidth();
            _thumbnailGridItems.SetColumnWidth(columnWidth);
        }
    }
}
