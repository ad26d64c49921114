/*
 * Hosts the portrait-only document list screen on top of DocumentsViewBase. OnCreate inflates the
 * layout. FindControls then finds the base menu control and the list, AddBindings adds the base
 * menu bindings plus the list items, and InitializeSearch hooks up the search box. This order
 * matters because the bindings and the search use controls found in FindControls. When the view
 * model's GroupedItems change, the converted items reach ItemsSource, which ends the menu's search
 * state before showing them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.ValueConverters;
using FFImageLoading;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DocumentsListView : DocumentsViewBase
    {
        private MvxListView _listView;

        public DocumentsListView()
        {
        }

        public DocumentsListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public List<object> ItemsSource
        {
            // Yields null whenever the list's current source is not a List<object>, for example
            // before the first binding update.
            get => ListView.ItemsSource as List<object>;
            set
            {
                // Tells the menu control the search is over before the new items appear; this runs
                // on every assignment, not only after a search.
                SearchFinished();

                ListView.ItemsSource = value;
            }
        }

        public override MvxListView ListView => _listView;

        public new DocumentsListViewModel ViewModel => base.ViewModel as DocumentsListViewModel;

        protected override bool CanExitAppOnBackPress => true;

        protected override void OnPause()
        {
            base.OnPause();

            // While paused, FFImageLoading ends pending image tasks early; OnResume switches this
            // back off.
            ImageService.Instance.SetExitTasksEarly(true);
        }

        protected override void OnResume()
        {
            base.OnResume();

            ImageService.Instance.SetExitTasksEarly(false);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.DocumentsListView);

            FindControls();
            AddBindings();

            InitializeSearch();
        }

        protected override void FindControls()
        {
            base.FindControls();

            _listView = FindControl<MvxListView>(Resource.Id.listView);
        }

        protected override void AddBindings()
        {
            base.AddBindings();

            var bindingSet = this.CreateBindingSet<DocumentsListView, DocumentsListViewModel>();

            bindingSet.Bind(this).For(e => e.ItemsSource).To(vm => vm.GroupedItems).WithConversion(new DocumentsListItemsSourceValueConverter(), null);

            bindingSet.Apply();
        }
    }
}
