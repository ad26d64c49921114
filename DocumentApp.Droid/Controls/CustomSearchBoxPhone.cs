/*
 * Phone variant of CustomSearchBox that keeps the base constructors but replaces focus-change
 * handling with an empty override.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace DocumentApp.Droid.Controls
{
    public class CustomSearchBoxPhone : CustomSearchBox
    {
        /// <summary>
        /// Xamarin.Android calls this constructor when it wraps an existing Java-side instance.
        /// </summary>
        public CustomSearchBoxPhone(System.IntPtr javeReference, JniHandleOwnership transfer) : base(javeReference,
                                                                                                     transfer)
        {
        }

        public CustomSearchBoxPhone(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// The body is empty and does not call base, so base focus-change handling never runs here.
        /// </summary>
        protected override void OnFocusChange(View.FocusChangeEventArgs e)
        {
        }
    }
}
