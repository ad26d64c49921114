/*
 * Supplies the menu_close layout to the inherited menu control; its constructors only forward
 * their arguments to the base.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace DocumentApp.Droid.Controls
{
    public class MainMenuClose : MainMenu
    {
        public MainMenuClose(Context context, IAttributeSet attr) : base(context, attr)
        {
        }

        /// <summary>
        /// Lets the Android runtime wrap an existing Java-side instance of this view.
        /// </summary>
        public MainMenuClose(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int LayoutId => Resource.Layout.menu_close;
    }
}
