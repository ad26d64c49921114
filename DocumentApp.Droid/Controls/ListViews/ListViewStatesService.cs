/*
 * Remembers and restores the first visible position of horizontal lists. States are grouped by the
 * type name of each view's Context and keyed by an integer inside each group. Save records a
 * position, and Restore consumes it once and scrolls back to it, or to 0 if nothing was saved.
 * Clear drops every state for one activity class. Because the grouping uses class names, all
 * instances of the same activity class share one set of states.
 */
using System.Collections.Concurrent;
using Android.App;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Views;
using IT.Norlarix.Sandroid.Library.Widget;


namespace DocumentApp.Droid.Controls.ListViews
{
    /// <summary>
    /// Snapshot of a list's scroll position, holding only the adapter index of its first visible
    /// item.
    /// </summary>
    public class ListViewState
    {
        public int FirstVisiblePosition { get; set; }
    }


    [AutoRegister]
    public class ListViewStatesService : IListViewStatesService
    {
        /// <summary>
        /// The outer key is a context class name and the inner key is the caller's integer key.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<int, ListViewState>> _items;
        public ListViewStatesService()
        {
            _items = new ConcurrentDictionary<string, ConcurrentDictionary<int, ListViewState>>();
        }

        private static readonly object _lck = new object();
        /// <summary>
        /// Each access resolves the registered service from IoC inside a lock, so callers get
        /// whatever instance the container holds.
        /// </summary>
        public static IListViewStatesService Instance
        {
            get
            {
                lock (_lck)
                {
                    return PRITEVIK.Mobile.Inversion.IoC.Resolve<IListViewStatesService>();
                }
            }


        }

        public void Restore(int key, MvxHorizontalListView view)
        {
            if (view == null)
            {
                return;
            }

            ConcurrentDictionary<int, ListViewState> ownerStates = GetStateForView(view);

            if (ownerStates != null)
            {
                ListViewState state = null;
                // TryRemove makes each saved state single-use: a second Restore with the same key
                // falls back to position 0.
                ownerStates.TryRemove(key, out state);

                if (state != null)
                {

                    view.SetSelection(state.FirstVisiblePosition);
                    return;
                }


            }
            // Reached when no state exists for the key, so the list starts at its first item.
            view.SetSelection(0);
        }

        public void Clear(Activity activity)
        {
            // Only the class name is used, so this clears the states of every instance of that
            // activity class.
            var e = activity.GetType().Name;

            if (_items.ContainsKey(e))
            {
                ConcurrentDictionary<int, ListViewState> dct;
                _items.TryRemove(e, out dct);
            }
        }

        private ConcurrentDictionary<int, ListViewState> GetStateForView(MvxHorizontalListView view)
        {
            // For example, a view inside an activity of class ReaderActivity is grouped under
            // "ReaderActivity".
            var owner = view.Context.GetType().Name;
            ConcurrentDictionary<int, ListViewState> ownerStates;

            if (!_items.ContainsKey(owner))
            {
                ownerStates = new ConcurrentDictionary<int, ListViewState>();
                // The group is created on first use, so Save and Restore never see a missing
                // group.
                _items.TryAdd(owner, ownerStates);
            }
            else
            {
                _items.TryGetValue(owner, out ownerStates);
            }

            return ownerStates;
        }

        public void Save(int key, MvxHorizontalListView view)
        {
            // The group is looked up before the null check, so a null view fails in
            // GetStateForView rather than being ignored.
            ConcurrentDictionary<int, ListViewState> ownerStates = GetStateForView(view);

            // A key of 0 is never stored, so Restore with key 0 always resets the list to position
            // 0.
            if (view != null && key != 0)
            {

                var position = view.FirstVisiblePosition;
                var state = new ListViewState
                {
                    FirstVisiblePosition = position,

                };
                // TryAdd keeps an existing entry, so if Save runs twice for one key before a
                // Restore, the first position is the one kept.
                ownerStates.TryAdd(key, state);
            }
        }
    }
}
