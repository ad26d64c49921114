// Stands in for Android.Views.InputMethods.InputMethodManager, ImeAction, ShowFlags and HideSoftInputFlags of
// Mono.Android: the soft keyboard. Showing and hiding it sets the device's KeyboardShown.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		readonly Android.App.Device device;

		internal InputMethodManager (Android.App.Device device)
		{
			this.device = device;
		}

		/// <summary>
		/// The flags are ignored; in Android, ImplicitOnly keeps a keyboard the user opened
		/// explicitly from being hidden.
		/// </summary>
		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, [GeneratedEnum] HideSoftInputFlags flags)
		{
			if (windowToken == null)
				return false;
			bool was = device.KeyboardShown;
			device.KeyboardShown = false;
			return was;
		}

		public void ToggleSoftInput ([GeneratedEnum] ShowFlags showFlags, [GeneratedEnum] HideSoftInputFlags hideFlags)
		{
			device.KeyboardShown = !device.KeyboardShown;
		}
	}

	[Flags]
	public enum ShowFlags
	{
		None = 0,
		Implicit = 1,
		Forced = 2,
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	[Flags]
	public enum ImeAction
	{
		Unspecified = 0,
		ImeNull = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
		ImeMaskAction = 255,
		NoExtractUi = 268435456,
		NoFullscreen = 33554432,
	}
}
