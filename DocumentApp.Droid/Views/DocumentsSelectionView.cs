/*
 * Shows the portrait-only document selection screen: a themed page title and a category list bound
 * straight to the view model's GroupedItems, without the converter the document list applies. It
 * derives from ThemedBaseView rather than DocumentsViewBase, so none of that class's menu, search
 * or link-command handling applies here. While in the background it makes image loading exit
 * early, and when it is destroyed it clears what ListViewStatesService holds for this activity.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews;
using FFImageLoading;
using MvvmCross.Binding.BindingContext;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Extensions;

namespace DocumentApp.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DocumentsSelectionView : ThemedBaseView
    {
        private TextView _selectionTitle;
        private DocumentsCategoryListView _documentCategoryList;

        public DocumentsSelectionView()
        {
        }

        public DocumentsSelectionView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public new DocumentsSelectionViewModel ViewModel => base.ViewModel as DocumentsSelectionViewModel;

        /// <summary>
        /// As in the documents grid, the category list shows the grouped documents; a tap on a
        /// document puts it into the cart or takes it out again (see the view model).
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.DocumentsSelectionView);

            // The title's text, font and colour are set in code from the localized string and
            // theme values, not taken from the layout.
            _selectionTitle = FindControl<TextView>(Resource.Id.selectionTitle);
            _selectionTitle.Text = Localization.DocumentSelection;
            _selectionTitle.SetFont(Fonts.PageTitleFont.Value, TypefaceStyle.Normal);
            _selectionTitle.SetTextColor(Colors.PageTitle);

            // Must be found before the binding set below, which binds to this exact control
            // instance.
            _documentCategoryList = FindControl<DocumentsCategoryListView>(Resource.Id.documentCategoryList);

            var set = this.CreateBindingSet<DocumentsSelectionView, DocumentsSelectionViewModel>();
            set.Bind(_documentCategoryList).For(v => v.ItemsSource).To(vm => vm.GroupedItems);
            set.Apply();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Removes the entries ListViewStatesService keeps for this activity instance once the
            // activity is gone.
            ListViewStatesService.Instance.Clear(this);
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Same pause and resume pairing as the document list: image tasks exit early while the
            // screen is not in front.
            ImageService.Instance.SetExitTasksEarly(true);
        }

        protected override void OnResume()
        {
            base.OnResume();

            ImageService.Instance.SetExitTasksEarly(false);
        }
    }
}
