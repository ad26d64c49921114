/*
 * Base class for bound list item views that caches controls found in its inflated Content and
 * releases bindings and cached controls when disposed. Subclasses read the item's view model
 * through ViewModel and can reset their state in PrepareForReuse.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace PRITEVIK.Mobile.Droid.Views
{
    public abstract class MvxListItemReusableView<TViewModel> : MvxListItemView, IMvxListItemReusableView
        where TViewModel : class
    {
        protected bool _disposed;
        private readonly Dictionary<int, IDisposable> _disposableControls;

        protected MvxListItemReusableView(Context context, IMvxLayoutInflaterHolder layoutInflater,
                                          object dataContext,
                                          ViewGroup parent, int templateId) : base(context, layoutInflater,
                                                                                   dataContext, parent, templateId)
        {
            _disposableControls = new Dictionary<int, IDisposable>();
        }

        public bool BelowAndroidApi19IsAttachedToWindow
        {
            // Both accessors throw, so any use of this property fails at run time.
            get => throw new Exception("This property has been removed. Please check your code and fix it.");
            set => throw new Exception("This property has been removed. Please check your code and fix it.");
        }

        /// <summary>
        /// True while the wrapper still has a Java peer, that is, a non-zero handle.
        /// </summary>
        public bool IsValide => Handle != IntPtr.Zero;

        /// <summary>
        /// Null when DataContext is not a TViewModel.
        /// </summary>
        public TViewModel ViewModel => DataContext as TViewModel;

        protected bool IsViewModelSet => ViewModel != null;

        /// <summary>
        /// Searches only within Content, the inflated item layout, and caches results by id so that
        /// Dispose can release them.
        /// </summary>
        public T FindControl<T>(int id) where T : View
        {
            if (_disposableControls.ContainsKey(id))
                return (T) _disposableControls[id];

            var control = Content.FindViewById<T>(id);

            if (control != null)
                _disposableControls.Add(id, control);

            return control;
        }

        public virtual void PrepareForReuse() { }

        protected override void Dispose(bool disposing)
        {
            // Runs once, and only for explicit disposal. Bindings are cleared before the views
            // they target are disposed, and then Content's found controls are released too. Base
            // disposal runs on every call.
            if (disposing == true && !_disposed)
            {
                BindingContext.ClearAllBindings();

                foreach (var control in _disposableControls) 
                    control.Value.SafeDispose();

                _disposableControls.Clear();

                Content.DisposeFoundControls();

                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
