/*
 * Tablet document grid activity, from which the phone variant derives. It binds the view model's
 * GroupedItems to the category list through its own ItemsSource property. OnCreate resolves the
 * device info before choosing the orientation, enables hardware acceleration and sets the layout.
 * It then runs FindControls, AddBindings and InitializeSearch in that order, so the list exists
 * before anything binds to it. Image loading is paused along with the activity, and the list state
 * stored for this activity is cleared on destroy.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;

using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews;
using DocumentApp.Core.Contracts;
using PRITEVIK.Mobile.Extensions;

namespace DocumentApp.Droid.Views
{
    [Activity]
    [FormFactor(FormFactorType.Tablet)]
    public class DocumentsGridView : DocumentsViewBase
    {
        protected MvxListView _listView;
        /// <summary>
        /// Resolved in OnCreate; IsPhone reads it, so IsPhone can't be called before that.
        /// </summary>
        IDeviceInfo _deviceInfo;

        public DocumentsGridView()
        {
        }

        public DocumentsGridView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The phone simulator counts as a phone, so it also gets portrait.
        /// </summary>
        private bool IsPhone()
        {
            return _deviceInfo.HardwareType == DeviceHardware.DroidPhone || _deviceInfo.HardwareType == DeviceHardware.DroidPhoneSimulator;
        }

        public virtual List<DocumentTypeItemViewModel> ItemsSource
        {
            get
            {
                return ListView.ItemsSource as List<DocumentTypeItemViewModel>;
            }

            set
            {
                // The search is marked finished on every set, even for null; only a non-null list
                // is assigned.
                SearchFinished();

                if (value != null)
                {
                    //Must post call cuz App crashes, if an item is selected while cart is updated
                    ListView.Post(() => ListView.ItemsSource = value);
                }
            }
        }

        public override MvxListView ListView
        {
            // The field set in FindControls; null before that runs.
            get { return _listView; }
        }

        public new DocumentsGridViewModel ViewModel
        {
            get { return base.ViewModel as DocumentsGridViewModel; }
        }

        protected override bool CanExitAppOnBackPress
        {
            get
            {
                return true;
            }
        }

        protected override void AddBindings()
        {
            // Base bindings come first. This adds the GroupedItems binding onto ItemsSource, whose
            // setter feeds the list.
            base.AddBindings();

            var set = this.CreateBindingSet<DocumentsGridView, DocumentsGridViewModel>();

            set.Bind(this)
               .For(e => e.ItemsSource)
               .To(vm => vm.GroupedItems);

            set.Apply();
        }

        protected override void FindControls()
        {
            base.FindControls();

            // Looked up as the custom DocumentsCategoryListView and stored as an MvxListView.
            _listView = this.FindControl<Controls.ListViews.DocumentsCategoryListView>(Resource.Id.documentCategoryList);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Must come before the orientation choice, which reads it through IsPhone.
            _deviceInfo = IoC.Resolve<IDeviceInfo>();

            // Phones and phone simulators run in portrait, all other devices in landscape.
            RequestedOrientation = IsPhone() ? Android.Content.PM.ScreenOrientation.SensorPortrait
                                             : Android.Content.PM.ScreenOrientation.SensorLandscape;

            // Flag and mask are the same value, so hardware acceleration is switched on for the
            // window.
            Window.SetFlags(Android.Views.WindowManagerFlags.HardwareAccelerated, Android.Views.WindowManagerFlags.HardwareAccelerated);

            SetContentView(Resource.Layout.DocumentsGridView);

            FindControls();
            AddBindings();
            InitializeSearch();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Drops any list state that ListViewStatesService holds for this activity instance.
            ListViewStatesService.Instance.Clear(this);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Same FFImageLoading pause as the cart screen, undone in OnResume.
            FFImageLoading.ImageService.Instance.SetExitTasksEarly(true);
        }

        protected override void OnResume()
        {
            base.OnResume();
            FFImageLoading.ImageService.Instance.SetExitTasksEarly(false);
        }

        async Task SynchronizationCheckAsync()
        {
            try
            {
                var synchService = Mvx.Resolve<ISynchronizationService>();

                Android.Widget.Toast.MakeText(Application.ApplicationContext, 
                    "Synchronization started.", 
                    ToastLength.Short)
                        .Show();

                await synchService.PerformSynchronizationAsync();
            }
            catch (System.Exception exception)
            {
                Android.Widget.Toast.MakeText(Application.ApplicationContext, 
                    "Couldn't synchronize", 
                    ToastLength.Short)
                        .Show();
                
                this.Error("Couldn't synchronize and the error went up in AppStart... This is really bad.", exception, "SynchronizationCheckAsync");
            }
        }
    }
}
