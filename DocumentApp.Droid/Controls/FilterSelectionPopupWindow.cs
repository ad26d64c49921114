/*
 * A popup, shown below the centre of its anchor with the anchor hidden, lists one filter's options
 * from a FilterNavigationViewModel and closes when its button is pressed. The constructor builds a
 * binding context around the given view model and inflates the layout while that context is
 * registered, so the layout's own bindings attach to it. It then looks up the list and button and
 * binds them. The filter type given at construction decides which view-model collection and item
 * command the list uses. Disposal unhooks the button handler and disposes the list.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews.Adapters;

using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using PRITEVIK.Mobile.Extensions;

using Mediathek.Core.ViewModels;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform.Core;

using System;

namespace DocumentApp.Droid.Controls
{
    public class FilterSelectionPopupWindow : PointerPopupWindow, IMvxBindingContextOwner, IMvxDataConsumer, IMvxLayoutInflaterHolder
    {
        /// <summary>
        /// Width in density-independent pixels, converted to pixels for the base constructor; the
        /// height wraps the content.
        /// </summary>
        private const float POPUP_WINDOW_WIDTH_DP = 300;

        private Button _doneButton;
        private MvxListView _list;
        /// <summary>
        /// Set once in the constructor and read by Bindings to choose the list's source and click
        /// command.
        /// </summary>
        private FilterType _filterType;

        /// <summary>
        /// Runtime constructor for wrapping an existing Java object; it creates no binding context,
        /// views or bindings.
        /// </summary>
        public FilterSelectionPopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        public FilterSelectionPopupWindow(Context context, FilterNavigationViewModel filterNavigationViewModel,
            FilterType filterType)
            : base(context, POPUP_WINDOW_WIDTH_DP.DpToPixel(), ViewGroup.LayoutParams.WrapContent)
        {
            _filterType = filterType;
            HideAnchor = true;
            AlignMode = AlignMode.BelowCenter;

            this.CreateBindingContext();

            BindingContext = new MvxAndroidBindingContext(context, this, filterNavigationViewModel);
            // The registration makes this context current only while the layout is inflated inside
            // the block, so bound attributes in the XML attach to the view model; leaving the
            // block removes it.
            using (new MvxBindingContextStackRegistration<IMvxAndroidBindingContext>((IMvxAndroidBindingContext)BindingContext))
            {
                ContentView = LayoutInflater.Inflate(Resource.Layout.filter_selection_popup, null);
            }

            Focusable = true;
            SetBackgroundDrawable(new BitmapDrawable());
            // Initialize must run before Bindings, because Bindings reads _list and _doneButton,
            // which Initialize looks up.
            Initialize();
            Bindings();
        }

        private void Bindings()
        {
            var bindingSet = this.CreateBindingSet<FilterSelectionPopupWindow, FilterNavigationViewModel>();

            // A filter type not listed here leaves the list without a source or click command, so
            // it shows nothing.
            switch (_filterType)
            {
                case FilterType.Filter1:
                    bindingSet.Bind(_list).For(c => c.ItemsSource).To(vm => vm.Brands);
                    bindingSet.Bind(_list).For(c => c.ItemClick).To(vm => vm.BrandItemCommand);
                    break;
                case FilterType.Filter2:
                    bindingSet.Bind(_list).For(c => c.ItemsSource).To(vm => vm.Categories);
                    bindingSet.Bind(_list).For(c => c.ItemClick).To(vm => vm.CategoryItemCommand);
                    break;
                case FilterType.Filter3:
                    bindingSet.Bind(_list).For(c => c.ItemsSource).To(vm => vm.Types);
                    bindingSet.Bind(_list).For(c => c.ItemClick).To(vm => vm.TypeItemCommand);
                    break;
            }

            bindingSet.Apply();

            _doneButton.Click += OnDoneButtonClicked;
        }

        private void OnDoneButtonClicked(object sender, EventArgs e)
        {
            Dismiss();
        }

        private void Initialize()
        {
            _list = ContentView.FindViewById<MvxListView>(Resource.Id.list);
            // Each row is a FilterMultiSelectCell bound to one MultiSelectItem through this
            // popup's binding context.
            _list.Adapter = new GenericAdapter<FilterMultiSelectCell, MultiSelectItem>(ContentView.Context, (IMvxAndroidBindingContext)BindingContext);

            _doneButton = ContentView.FindViewById<Button>(Resource.Id.doneButton);
            _doneButton.Text = Localization.Close;
            _doneButton.SetFont(BaseAppearances<Fonts, Colors>.Fonts.Regular18.Value, TypefaceStyle.Normal);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Only on managed disposal is the Click handler added in Bindings removed and the list
            // disposed.
            if (disposing)
            {
                _doneButton.Click -= OnDoneButtonClicked;
                _list.SafeDispose();
            }
        }

        #region IMvxBindingContextOwner impl

        public IMvxBindingContext BindingContext { get; set; }

        /// <summary>
        /// Forwards to the binding context, so it works only once BindingContext has been assigned;
        /// ViewModel casts this value.
        /// </summary>
        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public FilterNavigationViewModel ViewModel
        {
            get { return (FilterNavigationViewModel)DataContext; }
        }

        #endregion

        #region IMvxLayoutInflaterHolder impl

        /// <summary>
        /// Explicit implementation so MvvmCross inflates views for this owner with the popup's own
        /// LayoutInflater.
        /// </summary>
        LayoutInflater MvvmCross.Binding.Droid.Views.IMvxLayoutInflaterHolder.LayoutInflater
        {
            get { return this.LayoutInflater; }
        }

        #endregion
    }
}
