using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews;
using FFImageLoading;
using PRITEVIK.Mobile.Attributes;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// Document selection screen; only adds pausing of image loading and cleanup of saved list
    /// state.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DocumentsSelectionView : ThemedBaseView
    {
        public DocumentsSelectionView()
        {
        }

        public DocumentsSelectionView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public new DocumentsSelectionViewModel ViewModel => base.ViewModel as DocumentsSelectionViewModel;

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Drops list states stored for this activity so they are not kept after it is gone.
            ListViewStatesService.Instance.Clear(this);
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Pauses image work while the screen is in the background; OnResume resumes it.
            ImageService.Instance.SetExitTasksEarly(true);
        }

        protected override void OnResume()
        {
            base.OnResume();

            ImageService.Instance.SetExitTasksEarly(false);
        }
    }
}
