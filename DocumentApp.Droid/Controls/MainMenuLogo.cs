/*
 * A menu variant that only supplies the menu_logo layout to the base MainMenu, with both view
 * constructors passing their arguments straight to the base.
 */
using System;

using Android.Content;
using Android.Util;

namespace DocumentApp.Droid.Controls
{
    public class MainMenuLogo : MainMenu
    {
        public MainMenuLogo(Context context, IAttributeSet attr) 
            : base(context, attr)
        {
        }

        public MainMenuLogo(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override int LayoutId
        {
            get { return Resource.Layout.menu_logo; }
        }
    }
}
