/*
 * Activity base class that shows a strip of tab buttons above one content area and keeps one
 * fragment per tab. OnCreate finds the strip through FindControl, lets the subclass register tabs
 * in AddTabs, and then selects a first tab. Each AddTab call builds a button with a hidden badge
 * and records the tag in both _tags and _lookup. The order of _tags matches the strip's child
 * views. OnTabChanged creates a tab's fragment on its first selection and caches it in the
 * TabInfo. After that it only hides and shows cached fragments, then updates the selected index,
 * the icons and the SelectedIndexChanged listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Graphics;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.FullFragging.Views;
using MvvmCross.Platform.Core;
using TextView = Android.Widget.TextView;

namespace PRITEVIK.Mobile.Droid.Views
{
    public abstract class BaseTabsView : MvxActivity
    {
        private const string SAVED_TAB_INDEX_STATE_KEY = "__savedTabIndex";
        private readonly Dictionary<int, IDisposable> _disposableControls;
        /// <summary>
        /// Tab metadata by tag, kept in step with _tags by AddTab and RemoveTab.
        /// </summary>
        protected readonly Dictionary<string, TabInfo> _lookup = new Dictionary<string, TabInfo>();
        /// <summary>
        /// Tags in insertion order; a tag's index here is also the index of its view in the strip
        /// and the value of SelectedIndex.
        /// </summary>
        private readonly List<string> _tags = new List<string>();
        private readonly int _tabContentId;
        private readonly int _tabsId;
        protected TabInfo _currentTab;
        private double _lastBackPressTime;

        private int _selectedIndex;
        private LinearLayout _tabsFrameLayout;
        private Toast _toast;

        protected BaseTabsView(int tabContentId, int tabsId)
        {
            _tabContentId = tabContentId;
            _tabsId = tabsId;
            _disposableControls = new Dictionary<int, IDisposable>();
            Badges = new List<TextView>();
        }

        /// <summary>
        /// JNI constructor: the tab ids set in the other constructor stay 0 here.
        /// </summary>
        protected BaseTabsView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            _disposableControls = new Dictionary<int, IDisposable>();
            Badges = new List<TextView>();
        }

        protected virtual bool CanExitAppOnBackPress => false;

        protected virtual BaseViewModel ViewModel => base.ViewModel as BaseViewModel;
        protected abstract void AddTabs(Bundle args);

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // Out-of-range values are ignored. With three tabs, setting 3 does nothing, while
                // setting 1 from 0 switches to _tags[1]; OnTabChanged then writes _selectedIndex
                // again from the tag's position.
                if (_selectedIndex != value && value < _tags.Count)
                {
                    _selectedIndex = value;
                    OnTabChanged(_tags[value]);
                }
            }
        }

        public List<TextView> Badges { get; set; }

        public event EventHandler SelectedIndexChanged;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected void RemoveTab(string tag)
        {
            // Removal is committed with state loss allowed, so it also works after the activity
            // state has been saved. The pending transaction is executed at once rather than later
            // on the main loop.
            var fragment = FragmentManager.FindFragmentByTag(tag);

            if (fragment != null)
            {
                var childTransaction = FragmentManager.BeginTransaction();
                childTransaction.Remove(fragment);
                childTransaction.CommitAllowingStateLoss();

                FragmentManager.ExecutePendingTransactions();
            }

            if (_tags.Contains(tag))
            {
                // The index is read before the tag leaves _tags, because it locates the tab's view
                // in the strip.
                var tagIndex = _tags.IndexOf(tag);

                if (_tabsFrameLayout.ChildCount >= tagIndex)
                    _tabsFrameLayout.RemoveViewAt(tagIndex);

                _tags.Remove(tag);
                _lookup.Remove(tag);
            }
        }

        protected View AddTab(IMvxViewModel viewModel, TabInfo tabInfo)
        {
            // Any fragment already registered under this tag is removed first. The new TabInfo has
            // no cached fragment, so OnTabChanged will add a fresh one under the same tag.
            var fragment = FragmentManager.FindFragmentByTag(tabInfo.Tag);

            if (fragment != null)
            {
                var childTransaction = FragmentManager.BeginTransaction();

                childTransaction.Remove(fragment);
                childTransaction.Commit();

                FragmentManager.ExecutePendingTransactions();
            }

            var view = CreateTabFor(tabInfo);

            _tags.Add(tabInfo.Tag);
            // Tags must be unique: _lookup.Add throws ArgumentException for a tag that is already
            // present.
            _lookup.Add(tabInfo.Tag, tabInfo);
            return view;
        }

        protected virtual View AddTab<TFragment>(string tag, string name, IMvxViewModel viewModel, int image,
                                                 int selectedImage, Bundle args, TypefaceWithSize textFont,
                                                 GraphicPadding? paddings = null, Color? textColor = null,
                                                 Color? selectedTextColor = null, bool selectTab = false,
                                                 Drawable badgeDrawable = null)
        {
            // Optional arguments override the TabInfo defaults only when supplied; an omitted
            // textColor leaves TextColor at default(Color). The returned view is the tab's button
            // from CreateTabFor.
            var tabInfo = new TabInfo(tag, typeof(TFragment), args, viewModel)
                          {
                              Image = image,
                              SelectedImage = selectedImage,
                              Name = name,
                              SelectedTextColor = selectedTextColor
                          };

            if (paddings.HasValue)
                tabInfo.Paddings = paddings.Value;

            if (textColor.HasValue)
                tabInfo.TextColor = textColor.Value;

            tabInfo.TextFont = textFont;

            if (badgeDrawable != null)
                tabInfo.BadgeDrawable = badgeDrawable;

            return AddTab(viewModel, tabInfo);
        }

        public virtual void OnTabChanged(string tag)
        {
            // The tag must be a key in _lookup, otherwise the indexer throws. Selecting the tab
            // that is already current does nothing.
            var newTab = _lookup[tag];

            if (_currentTab != newTab)
            {
                var ft = FragmentManager.BeginTransaction();

                // Hiding instead of removing keeps the old fragment and its view alive, so
                // switching back only has to show it again.
                if (_currentTab != null && _currentTab.CachedFragment != null)
                    ft.Hide(_currentTab.CachedFragment);

                if (newTab != null)
                {
                    if (newTab.CachedFragment == null)
                    {
                        // On this tab's first selection, the fragment is instantiated from its
                        // Java class name with the tab's bundle as arguments, and then cached. It
                        // receives its view model before being added to the content container
                        // under the tab's tag.
                        newTab.CachedFragment = Fragment.Instantiate(this, FragmentJavaName(newTab.FragmentType),
                                                                     newTab.Bundle);

                        FixupDataContext(newTab);

                        ft.Add(_tabContentId, newTab.CachedFragment, newTab.Tag);
                    }
                    else
                    {
                        FixupDataContext(newTab);
                        ft.Show(newTab.CachedFragment);
                    }
                }

                _currentTab = newTab;

                // Executing pending transactions right after the commit applies the switch at
                // once, before the index, the icons and the listeners are updated.
                ft.CommitAllowingStateLoss();
                FragmentManager.ExecutePendingTransactions();

                if (_currentTab != null)
                {
                    _selectedIndex = _tags.IndexOf(_currentTab.Tag);
                    UpdateSelectedIcons(_currentTab.Tag);
                }

                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Lower-cases the namespace and keeps the type name as is, so Foo.Bar.TabFragment becomes
        /// foo.bar.TabFragment. A type without a namespace yields just its name.
        /// </summary>
        protected virtual string FragmentJavaName(Type fragmentType)
        {
            var ns = fragmentType.Namespace ?? "";

            if (ns.Length > 0)
            {
                ns = ns.ToLowerInvariant() + ".";
            }

            return ns + fragmentType.Name;
        }

        /// <summary>
        /// Only fragments implementing IMvxDataConsumer receive the tab's view model. It is
        /// assigned only when different, so showing a cached fragment again does not re-set an
        /// unchanged data context.
        /// </summary>
        protected virtual void FixupDataContext(TabInfo newTab)
        {
            var asConsumer = newTab.CachedFragment as IMvxDataConsumer;

            if (asConsumer == null)
                return;

            if (asConsumer.DataContext != newTab.ViewModel)
                asConsumer.DataContext = newTab.ViewModel;
        }

        private void InitializeTabHost(Bundle args)
        {
            // The strip must be found before AddTabs runs, because CreateTabFor adds every tab
            // view to it.
            _tabsFrameLayout = FindControl<LinearLayout>(_tabsId);
            AddTabs(args);

            DefineFirstTab();
        }

        /// <summary>
        /// Selects the first tag that _lookup enumerates. With no tabs, nothing is selected and
        /// _currentTab stays null.
        /// </summary>
        protected virtual void DefineFirstTab()
        {
            if (_lookup.Any())
                OnTabChanged(_lookup.First().Key);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // The current tab's tag is saved so that OnCreate can select it again after the
            // activity is recreated.
            outState.PutString(SAVED_TAB_INDEX_STATE_KEY, _currentTab.Tag);
            base.OnSaveInstanceState(outState);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(0);

            // The host is set up and a first tab selected before the saved tag is read, so a
            // restore switches from that first tab to the saved one.
            InitializeTabHost(bundle);
            if (bundle != null)
                OnTabChanged(bundle.GetString(SAVED_TAB_INDEX_STATE_KEY));
        }

        /// <summary>
        /// Each tab is a RelativeLayout holding a transparent Button, with its icon above the text,
        /// plus a hidden badge TextView placed to the right of the button. The negative left margin
        /// pulls the badge back over the button's right edge: with a right padding of 10, the
        /// margin is minus 28 dp converted to pixels. Badges are appended to Badges in the order
        /// tabs are added.
        /// </summary>
        protected virtual View CreateTabFor(TabInfo tabInfo)
        {
            var baseView = new RelativeLayout(this);

            // TextView
            var textView = new Button(this)
                           {
                               Text = tabInfo.Name,
                               TextSize = 11
                           };
            textView.Id = 123;

            textView.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, tabInfo.Image, 0, 0);

            textView.SetBackgroundColor(Color.Transparent);
            textView.SetPadding(Convert.ToInt32(tabInfo.Paddings.Left).DpToPixel(),
                                Convert.ToInt32(tabInfo.Paddings.Top).DpToPixel(),
                                Convert.ToInt32(tabInfo.Paddings.Right).DpToPixel(),
                                Convert.ToInt32(tabInfo.Paddings.Bottom).DpToPixel());

            textView.SetFont(tabInfo.TextFont);
            textView.SetTextColor(tabInfo.TextColor);

            textView.Gravity = GravityFlags.Center;
            // Tapping the button selects this tab through OnTabChanged using the captured
            // TabInfo's tag.
            textView.Click += (s, ee) => { OnTabChanged(tabInfo.Tag); };

            baseView.AddView(textView);

            var textViewBadge = new TextView(this);

            if (tabInfo.BadgeDrawable != null)
                textViewBadge.Background = tabInfo.BadgeDrawable;

            textViewBadge.SetTextColor(Color.White);
            textViewBadge.Visibility = ViewStates.Gone;
            textViewBadge.SetMinWidth(18.DpToPixel());
            textViewBadge.Gravity = GravityFlags.Center;

            var lp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
                                                     ViewGroup.LayoutParams.WrapContent);
            lp.AddRule(LayoutRules.RightOf, textView.Id);
            lp.SetMargins(-Convert.ToInt32(tabInfo.Paddings.Right).DpToPixel() - 18.DpToPixel(), 0, 0, 0);

            textViewBadge.LayoutParameters = lp;
            baseView.AddView(textViewBadge);

            Badges.Add(textViewBadge);

            _tabsFrameLayout.AddView(baseView);
            return textView;
        }

        /// <summary>
        /// Pairs strip child i with _tags[i] through GetTabByIndex, so it depends on views and tags
        /// being in the same order. The tab whose tag matches gets SelectedImage and, when set,
        /// SelectedTextColor; every other tab gets Image and TextColor.
        /// </summary>
        private void UpdateSelectedIcons(string tag)
        {
            for (int i = 0; i < _tabsFrameLayout.ChildCount; i++)
            {
                var layout = _tabsFrameLayout.GetChildAt(i) as RelativeLayout;

                if (layout != null)
                {
                    if (layout.ChildCount > 0 && (layout.GetChildAt(0) is Button))
                    {
                        var tabInfo = GetTabByIndex(i);

                        if (tabInfo != null)
                        {
                            var image = tabInfo.Tag.Equals(tag)
                                            ? tabInfo.SelectedImage
                                            : tabInfo.Image;

                            var textColor = tabInfo.Tag.Equals(tag) && tabInfo.SelectedTextColor.HasValue
                                                ? tabInfo.SelectedTextColor.Value
                                                : tabInfo.TextColor;

                            var button = layout.GetChildAt(0) as Button;

                            button?.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, image, 0, 0);

                            if (button == null)
                                continue;

                            button.SetTextColor(textColor);
                        }
                    }
                }
            }
        }

        private TabInfo GetTabByIndex(int index)
        {
            // Returns null for an index past the end of _tags instead of throwing.
            return _tags.Count > index
                       ? _lookup[_tags[index]]
                       : null;
        }

        public override void OnBackPressed()
        {
            // Same double-press logic as BaseView.OnBackPressed: while exiting is allowed, a press
            // more than 4000 ms after the last toast only shows the toast again.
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
            // Cached controls are disposed before the activity's own teardown runs.
            Destroy();
            base.OnDestroy();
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
        /// Caches each found view by id, so later calls return the same instance and Destroy
        /// disposes it. A null result is not cached, so the lookup is tried again next time. Asking
        /// for an id with a type the cached view is not throws InvalidCastException.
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

        #region -- Classes --

        /// <summary>
        /// Per-tab state: the fragment type, arguments and view model fixed at registration, the
        /// look of the button, and the fragment created on first selection.
        /// </summary>
        protected class TabInfo
        {
            public TabInfo(string tag, Type fragmentType, Bundle bundle, IMvxViewModel viewModel)
            {
                Tag = tag;
                FragmentType = fragmentType;
                Bundle = bundle;
                ViewModel = viewModel;
            }

            public TabInfo() { }

            public string Tag { get; private set; }
            public Type FragmentType { get; private set; }
            public Bundle Bundle { get; private set; }
            public IMvxViewModel ViewModel { get; set; }
            public int Image { get; set; }
            public int SelectedImage { get; set; }
            /// <summary>
            /// Null until the tab is first selected; OnTabChanged then reuses it to hide and show
            /// the fragment.
            /// </summary>
            public Fragment CachedFragment { get; set; }
            public string Name { get; set; }
            public GraphicPadding Paddings { get; set; }
            public TypefaceWithSize TextFont { get; set; }
            public Color TextColor { get; set; }
            public Color? SelectedTextColor { get; set; }
            public Drawable BadgeDrawable { get; set; }
        }

        #endregion
    }
}
