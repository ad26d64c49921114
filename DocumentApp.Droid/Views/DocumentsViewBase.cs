/*
 * Shared base for the document screens, tying the MainMenuDocuments bar to a
 * DocumentsGridViewModel. Subclasses must call FindControls before AddBindings and
 * InitializeSearch, since those methods and the ShowBookmarkIcon setter use the menu control found
 * there. AddBindings pushes bookmark, filter, cart-count and sync state from the view model into
 * the menu. It also hands the view model two commands that open URLs through Android intents. Text
 * entered in the menu's search box goes through OnSearchStart to the view model's Search, a cancel
 * goes to CancelSearch, and subclasses call SearchFinished when new results arrive.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.ViewModels;

namespace DocumentApp.Droid.Views
{
    public abstract class DocumentsViewBase : ThemedBaseView
    {
        private MainMenuDocuments _menuControl;
        private bool _showBookmarkIcon;

        private ICommand _showAppCommand;
        private ICommand _showWebLinkCommand;

        public DocumentsViewBase()
        {
        }

        public DocumentsViewBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract MvxListView ListView { get; }

        public bool ShowBookmarkIcon
        {
            get => _showBookmarkIcon;

            set
            {
                _showBookmarkIcon = value;
                // Requires FindControls to have run, as _menuControl is used here without a null
                // check.
                _menuControl.SetBookmarksButtonVisibility(ShowBookmarkIcon);
            }
        }

        public ICommand ShowAppCommand
        {
            get
            {
                // Created once and cached, so this view always hands out the same command
                // instance. It puts the URL into an ACTION_VIEW intent and starts it only when
                // some installed app can handle it; otherwise the call does nothing. Errors from
                // parsing or starting are logged, not thrown.
                _showAppCommand ??= new MvxCommand<string>(url =>
                      {
                          try
                          {
                              var intent = new Intent(Intent.ActionView);
                              intent.SetData(Android.Net.Uri.Parse(url));

                              if (intent.ResolveActivity(PackageManager) != null)
                              {
                                  StartActivity(intent);
                              }
                          }
                          catch (Exception e)
                          {
                              this.Error("Couldn't open app link", e);
                          }
                      });

                return _showAppCommand;
            }
        }

        public ICommand ShowWebLinkCommand
        {
            get
            {
                // Works the same way as ShowAppCommand; only the logged message differs.
                _showWebLinkCommand ??= new MvxCommand<string>(url =>
                                                                   {
                                                                       try
                                                                       {
                                                                           var intent = new Intent(Intent.ActionView);
                                                                           intent.SetData(Android.Net.Uri.Parse(url));

                                                                           if (intent.ResolveActivity(PackageManager) != null)
                                                                           {
                                                                               StartActivity(intent);
                                                                           }
                                                                       }
                                                                       catch (Exception e)
                                                                       {
                                                                           this.Error("Couldn't open web link", e);
                                                                       }
                                                                   });

                return _showWebLinkCommand;
            }
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            // Every touch reaches the menu control first; its result is ignored, and normal
            // dispatch still decides the return value.
            _menuControl.DispatchTouchEvent(ev);

            return base.DispatchTouchEvent(ev);
        }

        protected virtual void AddBindings()
        {
            // Binds the menu state from the view model; subclasses call this first and then build
            // their own set for screen-specific properties.
            var bindingSet = this.CreateBindingSet<DocumentsViewBase, DocumentsGridViewModel>();

            bindingSet.Bind(this).For(e => e.ShowBookmarkIcon).To(vm => vm.HasBookmarks);

            bindingSet.Bind(_menuControl).For(e => e.IsFiltered).To(vm => vm.IsFiltered);

            bindingSet.Bind(_menuControl).For(e => e.CountCart).To(vm => vm.CartItemsCount);

            bindingSet.Bind(_menuControl).For(e => e.IsSynchronizing).To(vm => vm.IsSynchronizing);

            (ViewModel as DocumentsGridViewModel).ShowAppCommand = ShowAppCommand;
            (ViewModel as DocumentsGridViewModel).ShowWebLinkCommand = ShowWebLinkCommand;
            bindingSet.Apply();
        }

        protected void InitializeSearch()
        {
            // Skipped when the layout has no menu control, which leaves search unwired.
            if (_menuControl != null)
            {
                _menuControl.OnSearchStart += OnSearchStart;
                _menuControl.OnSearchCancel += OnSearchCancel;
                // Seeds the search box with the view model's current SearchText, so a query that
                // is already set shows up again.
                _menuControl.InitializeSearchBox((ViewModel as DocumentsGridViewModel).SearchText);
            }
        }

        protected override void Destroy()
        {
            base.Destroy();

            if (_menuControl != null)
            {
                _menuControl.OnSearchStart -= OnSearchStart;
                // Runs after the base teardown; the start handler is removed before the control is
                // disposed.
                _menuControl.Dispose();
            }
        }

        protected virtual void FindControls()
        {
            _menuControl = FindViewById<MainMenuDocuments>(Resource.Id.mediatekMenu);
        }

        /// <summary>
        /// Async void because it is an event handler, so the menu does not wait for the cancel to
        /// complete.
        /// </summary>
        protected virtual async void OnSearchCancel(object sender, EventArgs e)
        {
            if (ViewModel is DocumentsGridViewModel viewModel)
            {
                await viewModel.CancelSearch();
            }
        }

        protected virtual async void OnSearchStart(object sender, string text)
        {
            if (ViewModel is DocumentsGridViewModel viewModel)
            {
                await viewModel.Search(text);

                // The keyboard is hidden only when GroupedItems has items after the search, so
                // with no results it stays open for another query.
                if (viewModel.GroupedItems.Any())
                {
                    _menuControl.HideKeyboard();
                }
            }
        }

        protected void SearchFinished()
        {
            // The null check covers screens whose layout has no menu control.
            if (_menuControl != null)
            {
                _menuControl.SearchFinished();
            }
        }
    }
}
