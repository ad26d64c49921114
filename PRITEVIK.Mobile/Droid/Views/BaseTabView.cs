/*
 * Fragment base class for tab content that exposes the bound view model as BaseViewModel and
 * disposes stored controls after the fragment is destroyed. OnDestroy runs the base teardown first
 * and then Destroy, which subclasses can override to release more.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Droid.FullFragging.Fragments;

namespace PRITEVIK.Mobile.Droid.Views
{
    public class BaseTabView : MvxFragment
    {
        private readonly Dictionary<int, IDisposable> _disposableControls;

        public BaseTabView()
        {
            _disposableControls = new Dictionary<int, IDisposable>();
        }

        public BaseTabView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            _disposableControls = new Dictionary<int, IDisposable>();
        }

        protected virtual bool CanExitAppOnBackPress => false;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Null when the bound view model is not a BaseViewModel, because the cast uses as.
        /// </summary>
        protected virtual BaseViewModel ViewModel => base.ViewModel as BaseViewModel;

        public override void OnDestroy()
        {
            base.OnDestroy();
            Destroy();
        }

        #region Disposable

        protected virtual void Destroy()
        {
            // Each stored value goes through SafeDispose, and then the dictionary is emptied so
            // that a second Destroy call finds nothing.
            foreach (var control in _disposableControls)
                control.Value.SafeDispose();

            _disposableControls.Clear();
        }

        /// <summary>
        /// The field is taken by ref, so after disposal the caller's own variable is reset to
        /// default(T), which is null for reference types.
        /// </summary>
        protected void DisposeOf<T>(ref T objectToDispose) where T : IDisposable
        {
            objectToDispose.SafeDispose();
            objectToDispose = default(T);
        }

        #endregion
    }
}
