/*
 * Shows the search box at the top of a list and binds it to a search view model. The box's search
 * and cancel commands and its text are bound to the view model, and two boolean properties act as
 * triggers. When the view model sets SearchFinished or HideKeyboard to true, the cell calls the
 * matching method on the box.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using DocumentApp.Core.L10n.Resx;
using PRITEVIK.Mobile.Extensions;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class SearchHeaderCell : MvxListItemReusableView<SearchHeaderViewModel>
    {
        private readonly CustomSearchBox _searchBox;

        private bool _searchFinished;

        private bool _hideKeyboard;

        public SearchHeaderCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent, templateId)
        {
            _searchBox = Content.FindViewById<CustomSearchBox>(Resource.Id.searchBoxPhone);
            // The placeholder is set once from the localised search hint and is not bound.
            _searchBox.PlaceHolder = Localization.SearchHint;
            Bindings();
        }

        /// <summary>
        /// Only a true value acts: it closes the on-screen keyboard through the box. A false value
        /// is just stored.
        /// </summary>
        public bool HideKeyboard
        {
            get { return _hideKeyboard; }
            set
            {
                _hideKeyboard = value;
                if (value)
                {
                    _searchBox.HideKeyboard();
                }
            }
        }

        /// <summary>
        /// Only a true value tells the box the search has ended. Setting it to false does nothing
        /// to the box.
        /// </summary>
        public bool SearchFinished
        {
            get { return _searchFinished; }
            set
            {
                _searchFinished = value;
                if (value)
                {
                    _searchBox.SearchFinished();
                }
            }
        }

        void Bindings()
        {
            var bindingSet = this.CreateBindingSet<SearchHeaderCell, SearchHeaderViewModel>();
            // The box is expected to run SearchCommand and CancelCommand itself, so the cell adds
            // no event handlers of its own.
            bindingSet.Bind<CustomSearchBox>(_searchBox).For(l => l.SearchCommand).To(m => m.SearchStart);
            bindingSet.Bind<CustomSearchBox>(_searchBox).For(l => l.CancelCommand).To(m => m.SearchCancel);
            bindingSet.Bind<CustomSearchBox>(_searchBox).For(l => l.SearchedText).To(m => m.SearchText);
            bindingSet.Bind(this).For(l => l.SearchFinished).To(m => m.SearchFinished);
            bindingSet.Bind(this).For(l => l.HideKeyboard).To(m => m.HideKeyboard);
            bindingSet.Apply();
        }

        protected override void Dispose(bool disposing)
        {
            // The search box is disposed with the cell, and only when disposing from managed code.
            if (disposing && _searchBox != null)
            {
                _searchBox.SafeDispose();
            }
            base.Dispose(disposing);
        }
    }
}
