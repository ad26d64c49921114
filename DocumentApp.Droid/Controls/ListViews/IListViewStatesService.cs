/*
 * Saves and restores horizontal list view state under integer keys, and clears stored state for a
 * given activity.
 */
using Android.App;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public interface IListViewStatesService
    {
        void Restore(int key, MvxHorizontalListView view);
        void Save(int key, MvxHorizontalListView view);
        void Clear(Activity activity);
    }
}
