/*
 * A grid view that, when an item is chosen, passes that item's integer position to the bound
 * command, skipping the call when no command is set or the command declines it.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using DocumentApp.Droid.Adapters;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.Droid.Views;
using System;
using System.Windows.Input;

namespace DocumentApp.Droid.Controls
{
    public class TopDocumentsGridView : DisposableGridView
    {
        /// <summary>
        /// Lets the Android runtime wrap an existing Java object in this managed class.
        /// </summary>
        public TopDocumentsGridView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public TopDocumentsGridView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public TopDocumentsGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
              : base(context, attrs, adapter)
        {
        }

        protected override void ExecuteCommandOnItem(ICommand command, int position)
        {
            if (command == null)
                return;

            // CanExecute receives the same position that Execute would get, so a command can
            // refuse single positions.
            if (!command.CanExecute(position))
                return;

            command.Execute(position);
        }
    }
}
