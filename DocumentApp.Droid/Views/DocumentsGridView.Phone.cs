/*
 * Phone variant of the document grid. It puts a search header row in front of the grouped document
 * types and sets the list from a posted action. The header view model is created lazily from the
 * first non-null list and is reused for later lists. Any scroll state change flags the header to
 * hide the keyboard.
 */
using Android.App;
using System.Collections.Generic;
using Android.OS;
using Android.Widget;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Binding.Droid.Views;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile;

namespace DocumentApp.Droid.Views
{
    [Activity]
    [FormFactor(FormFactorType.Phone)]
    public class DocumentsGridPhoneView : DocumentsGridView
    {
        private SearchHeaderViewModel _searchHeaderViewModel;

        public DocumentsGridPhoneView()
        {
        }

        public DocumentsGridPhoneView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override List<DocumentTypeItemViewModel> ItemsSource
        {
            get
            {
                return base.ItemsSource;
            }

            // The base setter is not called, so setting SearchFinished on the header model takes
            // the place of its step. A null value leaves the list unchanged.
            set
            {
                if (value != null)
                {
                    if (_searchHeaderViewModel == null)
                    {
                        _searchHeaderViewModel = new SearchHeaderViewModel(ViewModel);
                    }
                    _searchHeaderViewModel.SearchFinished = true;

                    var items = new List<BaseViewModel>
                    {
                        _searchHeaderViewModel,
                    };
                    items.AddRange(value);

                    ListView.Post(() =>
                    {
                        ListView.ItemsSource = items;

                        // With no search text the list scrolls to position 1, the first document
                        // type, so the search header at position 0 sits just above the visible
                        // rows.
                        if (ViewModel.SearchText.IsEmpty())
                        {
                            ListView.SetSelection(1);
                        }
                    });
                }
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _listView.ScrollStateChanged += _listView_ScrollStateChanged;
        }

        private void _listView_ScrollStateChanged(object sender, AbsListView.ScrollStateChangedEventArgs e)
        {
            // Fires on every scroll state change, including the return to idle.
            _searchHeaderViewModel.HideKeyboard = true;
        }
    }
}
