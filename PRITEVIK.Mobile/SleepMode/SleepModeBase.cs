using Android.Content;
using Android.OS;
using PRITEVIK.Mobile.SleepMode.Contracts;

namespace PRITEVIK.Mobile.SleepMode
{
	/// <summary>
	/// Base of the Android sleep mode: a subclass sets the context it takes the power service from
	/// and keeps its wake lock in _wakeLock.
	/// </summary>
	public abstract class SleepModeBase : ISleepMode
	{
		protected Context _context;
		protected PowerManager.WakeLock _wakeLock;

		/// <summary>
		/// true lets the device sleep as usual again; false keeps it awake.
		/// </summary>
		public abstract void ActivateAutoSleepMode(bool activateAutoSleepMode);
	}
}
