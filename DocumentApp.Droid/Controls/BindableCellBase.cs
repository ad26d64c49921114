/*
 * Base class for list cells that hold their own binding context and data context, with bindings
 * added by subclasses through ApplyBindings.
 */
using System;

using Android.Runtime;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using Android.Util;
using Android.Content;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform.Core;

namespace DocumentApp.Droid.Controls
{
    public abstract class BindableCellBase : MvxRelativeLayout, IMvxBindingContextOwner
    {
        private IMvxBindingContext _bindingContext;

        public BindableCellBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected BindableCellBase(Context context, IAttributeSet attrs, IMvxAdapterWithChangedEvent adapter) : base(context, attrs, adapter)
        {

        }

        public IMvxViewModel ViewModel
        {
            // Plain cast of DataContext, so a stored object that is not an IMvxViewModel throws
            // InvalidCastException.
            get { return (IMvxViewModel)this.DataContext; }
            set { this.DataContext = value; }
        }


        public IMvxBindingContext BindingContext
        {
            get { return _bindingContext; }
            // A value is taken only while no context is held, and ApplyBindings runs right after;
            // once a non-null context is set, later assignments are ignored, so bindings are
            // applied once.
            set
            {
                if (_bindingContext == null)
                {
                    _bindingContext = value;
                    ApplyBindings();
                }
            }
        }

        protected virtual void ApplyBindings()
        {

        }

        public object DataContext { get; set; }
    }
}
