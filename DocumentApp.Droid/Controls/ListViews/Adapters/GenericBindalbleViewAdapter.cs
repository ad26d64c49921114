/*
 * Adapter for rows that contain a nested bindable view of type T. After MvvmCross inflates or
 * reuses a row, the child with the configured id receives the row's binding context and the row's
 * item as its data context. Bindings declared inside that child then follow the same item.
 * Disposal clears the bindings held for the adapter.
 */
using Android.Content;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.Views;
using MvvmCross.Platform.Core;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class GenericBindalbleViewAdapter<T> : MvxAdapter where T : View, IMvxView, IMvxBindingContextOwner
    {
        /// <summary>
        /// Resource id of the nested T view. Only the three-argument constructor sets it; the other
        /// constructors leave it at 0.
        /// </summary>
        protected readonly int _viewId;

        public GenericBindalbleViewAdapter(Context context) : base(context, MvxAndroidBindingContextHelpers.Current()) { }

        public GenericBindalbleViewAdapter(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext) { }

        public GenericBindalbleViewAdapter(Context context, IMvxAndroidBindingContext bindingContext, int viewId) : base(context, bindingContext)
        {
            this._viewId = viewId;
        }

        public override int ViewTypeCount => 1; //Defaultimplementation for one cell type in list

        public override int GetItemViewType(int position) //Defaultimplementation for one cell type in list
        {
            return 0;
        }

        protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {
            View view = base.GetBindableView(convertView, dataContext, parent, templateId);
            // This is null when the row has no matching view with that id. In that case the row is
            // returned unchanged.
            IMvxBindingContextOwner bindable = view.FindViewById<T>(_viewId) as IMvxBindingContextOwner;
            if (bindable != null) {
                // Requires the row's Tag to hold a binding context owner; otherwise this line
                // throws.
                bindable.BindingContext = ((IMvxBindingContextOwner) view.Tag).BindingContext;
                ((IMvxView)bindable).DataContext = dataContext;
            }
            return view;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (BindingContext != null)
                {
                    BindingContext.ClearBindings(this);
                }               
            }
            base.Dispose(disposing);
        }
    }
}
