/*
 * A landscape activity that shows the top documents in a single-row grid with one column per item,
 * each item a third of the screen wide. After setting the layout it styles the header and button.
 * It then posts to the grid so the adapter is built with the grid's measured height. Bindings are
 * applied only after that, so Items is never set before the adapter exists. Each Items assignment
 * resizes the grid and gives it the list.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Adapters;
using DocumentApp.Droid.Controls;

using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using System;
using System.Collections.Generic;

namespace DocumentApp.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    public class TopDocumentsView : ThemedBaseView
    {
        private TextView _headerText;
        private Button _showAllButton;

        private TopDocumentsGridView _topDocumentsGrid;

        public TopDocumentsView()
        { }

        public TopDocumentsView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        /// <summary>
        /// Write-only binding target: the getter always returns null, and a null value leaves the
        /// grid unchanged.
        /// </summary>
        public List<DocumentItemViewModel> Items
        {
            get => null;
            set
            {
                if (value != null)
                {
                    var count = value.Count;

                    // One column per item keeps every document on a single row.
                    _topDocumentsGrid.SetNumColumns(count);
                    _topDocumentsGrid.LayoutParameters.Width = ComputeGridWidth(count);
                    _topDocumentsGrid.ItemsSource = value;
                }
            }
        }

        /// <summary>
        /// Typed view model; null when the base view model is not a TopDocumentsViewModel.
        /// </summary>
        public new TopDocumentsViewModel ViewModel => base.ViewModel as TopDocumentsViewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.TopDocumentsView);

            _topDocumentsGrid = FindControl<TopDocumentsGridView>(Resource.Id.topDocumentsGrid);
            _showAllButton = FindControl<Button>(Resource.Id.showAllButton);
            _headerText = FindControl<TextView>(Resource.Id.headerText);

            HandleTitleAppearance();

            // Posting defers the work until after layout, so MeasuredHeight holds the real grid
            // height instead of zero.
            _topDocumentsGrid.Post(() =>
            {
                var height = _topDocumentsGrid.MeasuredHeight;
                _topDocumentsGrid.Adapter = new TopDocumentsAdapter(this, (IMvxAndroidBindingContext)BindingContext, Convert.ToInt32(height));

                AddBindings();
            });

            _showAllButton.SetFont(BaseAppearances<Fonts, Colors>.Fonts.GrayRoundedButtonFont.Value, TypefaceStyle.Normal);
        }

        private void AddBindings()
        {
            var bindingSet = this.CreateBindingSet<TopDocumentsView, TopDocumentsViewModel>();

            bindingSet.Bind(this).For(view => view.Items).To(vm => vm.Items);

            bindingSet.Apply();
        }

        /// <summary>
        /// Each item gets a third of the screen width minus the grid's horizontal padding, and
        /// integer division truncates. For example, a 1920 px screen with 30 px padding on each
        /// side gives (1920 - 60) / 3 = 620 px per item, so 5 items make the grid 3100 px wide and
        /// it scrolls past the screen.
        /// </summary>
        private int ComputeGridWidth(int columnCount)
        {
            var size = new Point();
            WindowManager.DefaultDisplay.GetSize(size);
            var width = size.X;

            // Counts the spaces between columns: columnCount - 1, or 0 for one or no columns. With
            // gap at 0, these terms add nothing.
            var multiplier = columnCount > 1 ? columnCount - 1 : 0;
            var gap = 0;

            var width2 = width - multiplier * gap - _topDocumentsGrid.PaddingLeft - _topDocumentsGrid.PaddingRight;
            var itemWidth = width2 / 3;

            return itemWidth * columnCount + multiplier * gap;
        }

        private void HandleTitleAppearance()
        {
            _headerText.SetFont(BaseAppearances<Fonts, Colors>.Fonts.TopDocumentsName.Value, TypefaceStyle.Normal);
            _headerText.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.PageTitle);
            // Posted so the header's Height is measured first; the text size becomes a third of
            // that height converted to dp, e.g. 90 px gives 30 px before conversion.
            _headerText.Post(() =>
            {
                if (_headerText == null)
                    return;

                var headerSize = (_headerText.Height / 3).ToDp();
                _headerText.SetTextSize(ComplexUnitType.Dip, headerSize);
            });
        }
    }
}
