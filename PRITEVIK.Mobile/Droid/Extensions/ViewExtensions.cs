using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using PRITEVIK.Mobile.Extensions;

namespace PRITEVIK.Mobile.Droid.Extensions
{
	public static class ViewExtensions
	{
		/// <summary>
		/// Closes the soft keyboard if it is open for the view's window.
		/// </summary>
		public static void HideKeyboard(this View view)
		{
			var inputMethodManager = view.Context.GetSystemService(Context.InputMethodService) as InputMethodManager;
			inputMethodManager?.HideSoftInputFromWindow(view.WindowToken, 0);
		}

		/// <summary>
		/// Disposes every view inside the given one, deepest first; the view itself stays its
		/// owner's to dispose.
		/// </summary>
		public static void DisposeFoundControls(this View view)
		{
			var viewGroup = view as ViewGroup;
			if (viewGroup == null)
			{
				return;
			}

			for (int i = viewGroup.ChildCount - 1; i >= 0; i--)
			{
				var child = viewGroup.GetChildAt(i);
				child.DisposeFoundControls();
				child.SafeDispose();
			}
		}
	}
}
