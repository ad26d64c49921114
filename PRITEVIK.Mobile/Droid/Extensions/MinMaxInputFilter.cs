using Android.Content;
using Android.Runtime;
using Android.Text;
using Java.Lang;
using PRITEVIK.Mobile.Extensions;

namespace PRITEVIK.Mobile.Droid.Extensions
{
	///<summary>
	///Android InputFilter to limit the Maximum and minimum Amounts able to be entered by the user.
	///<a href="https://stackoverflow.com/questions/14212518/is-there-a-way-to-define-a-min-and-max-value-for-edittext-in-android/19252919#19252919">Source</a> 
	///</summary>
	public class MinMaxInputFilter : Object, IInputFilter
	{
		private int _min;
		private int _max;

		public MinMaxInputFilter(int min, int max)
		{
			_min = min;
			_max = max;
		}

		public MinMaxInputFilter(System.IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			try
			{
				int input;
				// The candidate text is the current value with the typed characters replacing the
				// selected range, or the current value itself for a deletion; anything non-numeric
				// or out of range is rejected.
				var typed = source.ToString();
				if (int.TryParse(typed.Length == 0 ? dest.ToString() : dest.ToString().Remove(dstart, dend - dstart).Insert(dstart, typed), out input))
				{
					if (IsInRange(_min, _max,input))
						return null;
				}
			}
			catch (Java.Lang.Exception) { }
			// Returning an empty string drops the typed characters; null earlier keeps them.
			return new String(string.Empty);
		}

		private bool IsInRange(int min, int max, int input)
		{
			// Bounds may be given in either order; 10,1 accepts the same values as 1,10.
			return max > min ? input >= min && input <= max : input >= max && input <= min;
		}
	}
}
