/*
 * Classifies DeviceHardware values by platform, simulator and phone form using fixed lists of enum
 * members, and GetOS maps a value to an operating system through the iOS and Android checks. A
 * value missing from every list gives false from each check and Unknown from GetOS.
 */
namespace PRITEVIK.Mobile.Extensions
{
    using PRITEVIK.Mobile.Infrastructure;

    using OperatingSystem = PRITEVIK.Mobile.Infrastructure.OperatingSystem;

    public static class DeviceHardwareExtensions
    {
        public static bool IsIos(this DeviceHardware device)
        {
            return device == DeviceHardware.iPad
                || device == DeviceHardware.iPadMini
                || device == DeviceHardware.iPadSimulator
                || device == DeviceHardware.iPhone
                || device == DeviceHardware.iPhoneSimulator
                || device == DeviceHardware.iPod;
        }

        public static bool IsAndroid(this DeviceHardware device)
        {
            return device == DeviceHardware.DroidPad
                || device == DeviceHardware.DroidPadSimulator
                || device == DeviceHardware.DroidPhone
                || device == DeviceHardware.DroidPhoneSimulator;
        }

        public static bool IsSimulator(this DeviceHardware device)
        {
            // Simulators of both platforms count here, so each of them is also true for IsIos or
            // IsAndroid.
            return device == DeviceHardware.iPadSimulator
                || device == DeviceHardware.iPhoneSimulator
                || device == DeviceHardware.DroidPhoneSimulator
                || device == DeviceHardware.DroidPadSimulator;
        }

        public static bool IsPhone(this DeviceHardware device)
        {
            // Pad values return false, and so does iPod.
            return device == DeviceHardware.iPhone
                || device == DeviceHardware.iPhoneSimulator
                || device == DeviceHardware.DroidPhone
                || device == DeviceHardware.DroidPhoneSimulator;
        }

        public static OperatingSystem GetOS(this DeviceHardware device)
        {
            // No value sits in both the iOS and Android lists, so the order of these checks does
            // not change the result.
            if (IsIos(device))
            {
                return OperatingSystem.iOS;
            }

            if (IsAndroid(device))
            {
                return OperatingSystem.Android;
            }

            return OperatingSystem.Unknown;
        }
    }
}
