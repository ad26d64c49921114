/*
 * Base class for the app's MvvmCross list adapters. It keeps the context and binding context,
 * reports one view type, and creates TCell rows by reflection unless a subclass overrides
 * creation. Before MvvmCross rebinds a recycled row to a new item, GetView lets the row clear its
 * old state through PrepareForReuse.
 */
using System;
using Android.Content;
using Android.Views;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class GenericAdapter<TCell, TViewModel> : MvxAdapter where TCell : MvxListItemReusableView<TViewModel> where TViewModel : class
    {
        protected readonly IMvxAndroidBindingContext _bindingContext;
        protected readonly Context _context;

        /// <summary>
        /// The binding context is captured once here. Later changes to the current context never
        /// reach this adapter, because the field is readonly.
        /// </summary>
        public GenericAdapter(Context c) : this(c, MvxAndroidBindingContextHelpers.Current())
        {
        }

        public GenericAdapter(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
            this._context = context;
            this._bindingContext = bindingContext;
        }

        public override int ViewTypeCount => 1; //Defaultimplementation for one cell type in list

        public override int GetItemViewType(int position) //Defaultimplementation for one cell type in list
        {
            return 0;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView != null)
            {
                // Only recycled rows that are reusable views of TViewModel are reset. A fresh row,
                // or a view of another type, skips this step.
                if (convertView is MvxListItemReusableView<TViewModel> cell)
                {
                    cell.PrepareForReuse();
                }
            }
            return base.GetView(position, convertView, parent);
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            // TCell needs a public constructor taking exactly (Context, IMvxLayoutInflaterHolder,
            // object, ViewGroup, int). Otherwise Activator throws at runtime when the first row is
            // created.
            return (IMvxListItemView) Activator.CreateInstance(typeof(TCell), new object[] { _context, _bindingContext.LayoutInflaterHolder, dataContext, parent, templateId} );
        }
        
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
