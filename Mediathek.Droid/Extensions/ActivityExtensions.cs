/*
 * Reports whether the running device counts as a phone, using device info that is passed in or,
 * when none is given, taken from the IoC container.
 */
using Android.App;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;

namespace Mediathek.Droid.Extensions
{
    public static class ActivityExtensions
    {
        public static bool IsPhone(this Activity self, IDeviceInfo deviceInfo = null)
        {
            // Passing deviceInfo lets a caller skip the container lookup, for example with a test
            // double.
            if (deviceInfo == null)
            {
                deviceInfo = IoC.Resolve<IDeviceInfo>();
            }

            // The phone simulator is treated as a phone.
            return deviceInfo.HardwareType == DeviceHardware.DroidPhone || deviceInfo.HardwareType == DeviceHardware.DroidPhoneSimulator;
        }
    }
}
