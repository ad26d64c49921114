/*
 * Activity base class that exposes the bound view model as BaseViewModel, caches views found by id
 * for disposal, and handles the back button. On destroy it runs the base teardown, disposes the
 * cached controls through Destroy, and then disposes the view model.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.FullFragging.Views;
using MvvmCross.Platform.Core;

namespace PRITEVIK.Mobile.Droid.Views
{
    public class BaseView : MvxActivity
    {
        private double _lastBackPressTime;
        private Toast _toast;

        private readonly Dictionary<int, IDisposable> _disposableControls;

        public BaseView()
        {
            _disposableControls = new Dictionary<int, IDisposable>();
        }

        public BaseView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            _disposableControls = new Dictionary<int, IDisposable>();
        }

        protected virtual bool CanExitAppOnBackPress => false;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected virtual BaseViewModel ViewModel => base.ViewModel as BaseViewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
        }

        public override void OnBackPressed()
        {
            // When exiting is allowed, a press more than 4000 ms after the last toast only shows
            // the toast. For example, presses at 10000 and 12000 ms show it and then go back,
            // while a press after 14000 ms shows it again. Otherwise the toast is cancelled. The
            // view model is closed when its NavigationParameters are set with Stack false; in
            // every other case the default back handling runs.
            if (_lastBackPressTime < DateTime.Now.TimeOfDay.TotalMilliseconds - 4000 && CanExitAppOnBackPress)
            {
                _toast = Toast.MakeText(ApplicationContext, "Press back again to close this app", ToastLength.Long);
                _toast.Show();

                _lastBackPressTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
            }
            else
            {
                _toast?.Cancel();

                if (ViewModel.NavigationParameters != null && !ViewModel.NavigationParameters.Stack)
                    ViewModel.Close(true);
                else
                    base.OnBackPressed();
            }
        }

        #region Disposable

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Destroy();
            // The view model is disposed last, after the cached controls. ViewModel is null when
            // the bound view model is not a BaseViewModel.
            ViewModel?.Dispose();
        }

        protected virtual void Destroy()
        {
            foreach (var control in _disposableControls)
                control.Value.SafeDispose();

            _disposableControls.Clear();
        }

        protected void DisposeOf<T>(ref T objectToDispose) where T : IDisposable
        {
            objectToDispose.SafeDispose();
            objectToDispose = default(T);
        }

        /// <summary>
        /// Views are cached by id so that Destroy disposes them; null results are not stored.
        /// </summary>
        public T FindControl<T>(int id) where T : View
        {
            if (_disposableControls.ContainsKey(id))
                return (T) _disposableControls[id];

            var control = FindViewById<T>(id);

            if (control != null)
                _disposableControls.Add(id, control);

            return control;
        }

        #endregion
    }
}
