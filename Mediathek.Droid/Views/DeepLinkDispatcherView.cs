/*
 * Receives ActionView intents whose URI matches the scheme and host declared on the activity. It
 * hands the whole URI string to the IAppUrlService resolved from the IoC container, without
 * awaiting the result. The MvvmCross setup is forced to finish first, because this activity may be
 * the first one the system starts.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using DocumentApp.Core.Services;
using PRITEVIK.Mobile;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Droid.Platform;
using MvvmCross.Droid.Views;
using Mediathek.Core.ViewModels;

namespace Mediathek.Droid.Views
{
    [Activity(Label = "@string/ApplicationName")]
    [IntentFilter(new[] { Intent.ActionView },
                  DataScheme = "hagermediathek",
                  DataHost = "docId",
                  Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault })]
    public class DeepLinkDispatcherView : MvxActivity
    {
        public DeepLinkDispatcherView() : base() { }
        public DeepLinkDispatcherView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new DeepLinkDispatcherViewModel ViewModel
        {
            get => base.ViewModel as DeepLinkDispatcherViewModel;
            set => base.ViewModel = value;
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Setup must be initialized before base.OnCreate and before IoC.Resolve, since nothing
            // else may have started it yet.
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            base.OnCreate(bundle);

            var newIntent = Intent;

            // An intent without data carries no link, so the activity opens nothing.
            if (newIntent == null || newIntent.Data == null)
                return;

            var deepLink = newIntent.Data;

            var service = IoC.Resolve<IAppUrlService>();
            service.OpenUrlAsync(deepLink.ToString(), true).Forget();
        }
    }
}
