namespace PRITEVIK.Mobile.SleepMode.Contracts
{
	/// <summary>
	/// Lets long work (such as a synchronization) keep the device from going to sleep.
	/// </summary>
	public interface ISleepMode
	{
		/// <summary>
		/// true lets the device sleep as usual again; false keeps it awake.
		/// </summary>
		void ActivateAutoSleepMode(bool activate);
	}
}
