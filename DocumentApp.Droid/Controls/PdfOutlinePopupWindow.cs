/*
 * Shows a document's outline in a popup with a pointer arrow and reports the page of the item the
 * user picks. The constructor builds a binding context around the supplied view model, inflates
 * the layout, then runs Initialize and Bindings in that order, because the binding targets the
 * list view that Initialize looks up. The list's items come from the view model's OutlineList. A
 * click on an item passes its page number to OutlineSelected and then dismisses the popup.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DocumentApp.Droid.Controls.ListViews;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MvvmCross.Binding.Droid.Views;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Core.ViewModels;

namespace DocumentApp.Droid.Controls
{
    public class PdfOutlinePopupWindow : PointerPopupWindow, IMvxBindingContextOwner, IMvxDataConsumer, IMvxLayoutInflaterHolder
    {
        private const float POPUP_WINDOW_WIDTH_DP = 300;

        /// <summary>
        /// Receives the page number of the clicked outline item, with this popup as sender; it is
        /// set to null in Dispose so no handlers stay attached.
        /// </summary>
        public EventHandler<int> OutlineSelected;

        OutlineListView _outlineListView;

        public PdfOutlinePopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PdfOutlinePopupWindow(Context context, PdfOutlinePopupWindowViewModel outlineViewModel)
            : base(context, POPUP_WINDOW_WIDTH_DP.DpToPixel(), ViewGroup.LayoutParams.WrapContent)
        {
            BlurOpacity = 0.5f;

            this.CreateBindingContext();

            BindingContext = new MvxAndroidBindingContext(context, this, outlineViewModel);

            // The registration pushes this binding context while the layout is inflated, so
            // bindings declared in the layout resolve against the outline view model; leaving the
            // using block pops it again.
            using (new MvxBindingContextStackRegistration<IMvxAndroidBindingContext>((IMvxAndroidBindingContext)BindingContext))
            {
                ContentView = LayoutInflater.Inflate(Resource.Layout.outline_popup, null);
            }

            SetBackgroundDrawable(new BitmapDrawable());

            SetArrowImage(Resource.Drawable.popover_arrow_white);

            Initialize();

            // Must follow Initialize, since it binds _outlineListView, which is null until
            // Initialize finds it.
            Bindings();
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public PdfOutlinePopupWindowViewModel ViewModel
        {
            // The cast throws if DataContext was replaced with an object of another type.
            get { return (PdfOutlinePopupWindowViewModel)DataContext; }
        }

        LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater
        {
            get { return base.LayoutInflater; }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                OutlineSelected = null;
                _outlineListView.SafeDispose();
            }
        }

        private void Bindings()
        {
            var bindingSet = this.CreateBindingSet<PdfOutlinePopupWindow, PdfOutlinePopupWindowViewModel>();

            bindingSet.Bind(_outlineListView).For(v => v.ItemsSource).To(vm => vm.OutlineList);

            bindingSet.Apply();
        }

        private void Initialize()
        {
            _outlineListView = ContentView.FindViewById<OutlineListView>(Resource.Id.outline_list_view);
            // The command receives the clicked item's view model and hands it to OnOutlineClicked.
            _outlineListView.ItemClick = new MvxCommand<PdfOutlineItemViewModel>(o => OnOutlineClicked(o));
        }

        private void OnOutlineClicked(PdfOutlineItemViewModel outline)
        {
            // The null-conditional call lets a click work with no subscriber; the popup is
            // dismissed only after handlers have run.
            OutlineSelected?.Invoke(this, outline.PageNumber);

            this.Dismiss();
        }
    }
}
