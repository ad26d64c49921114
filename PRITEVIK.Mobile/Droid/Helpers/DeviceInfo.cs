/*
 * Classifies the running Android device as phone or tablet, and as real hardware or emulator, and
 * reports the hardware name. HardwareType works out the classification once and caches it in a
 * static field, so every instance shares one result for the life of the process.
 */
using Android.OS;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using IoC = MvvmCross.Platform.Mvx;

namespace PRITEVIK.Mobile.Droid.Helpers
{
	[AutoRegister]
	public class DeviceInfo : IDeviceInfo
	{
		private const int SMALLEST_WIDTH_DP = 600;
		private const int SMALLEST_WIDTH_720_DP = 720;

		private const string HARDWARE_SIMULATOR = "goldfish";
		private const string HARDWARE_VIRTUAL_BOX = "vbox";
		private const string MANUFACTURER_GENYMOTION = "genymotion";

		/// <summary>
		/// Null until HardwareType is first read, and never recomputed afterwards.
		/// </summary>
		private static DeviceHardware? _deviceType;

		public string DeviceModel => Build.Hardware;

		public DeviceHardware HardwareType
		{
			get
			{
				if (_deviceType.HasValue) return _deviceType.Value;

				_deviceType = GetDeviceVersion();
				return _deviceType.Value;
			}
		}

		/// <summary>
		/// True when the smallest screen side, after ToDp, is below 720. It is measured again on
		/// each read rather than cached.
		/// </summary>
		public bool IsSmallestWidth720 => Utils.GetScreenSmallestSide().ToDp() < SMALLEST_WIDTH_720_DP;

		private static DeviceHardware GetDeviceVersion()
		{
			// A smallest side under 600 counts as a phone, so 411 gives a phone variant and 800 a
			// pad variant. The three emulator checks below only pick the simulator side of this
			// same split.
			var isSmallestDevice = Utils.GetScreenSmallestSide().ToDp() < SMALLEST_WIDTH_DP;
			if (Build.Hardware.ToLowerInvariant().Contains(HARDWARE_SIMULATOR))
			{
				return isSmallestDevice ? DeviceHardware.DroidPhoneSimulator : DeviceHardware.DroidPadSimulator;
			}
			if (Build.Hardware.ToLowerInvariant().Contains(HARDWARE_VIRTUAL_BOX))
			{
				return isSmallestDevice ? DeviceHardware.DroidPhoneSimulator : DeviceHardware.DroidPadSimulator;
			}
			if (Build.Manufacturer.ToLowerInvariant().Contains(MANUFACTURER_GENYMOTION))
			{
				return isSmallestDevice ? DeviceHardware.DroidPhoneSimulator : DeviceHardware.DroidPadSimulator;
			}
			return isSmallestDevice ? DeviceHardware.DroidPhone : DeviceHardware.DroidPad;
		}
	}
}
