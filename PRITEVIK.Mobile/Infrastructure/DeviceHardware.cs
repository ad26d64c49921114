namespace PRITEVIK.Mobile.Infrastructure
{
    public enum DeviceHardware
    {
        Unknown,
        iPhone,
        iPod,
        iPad,
        iPadMini,
        iPhoneSimulator,
        iPadSimulator,
        DroidPhoneSimulator,
        DroidPadSimulator,
        DroidPhone,
        DroidPad,
        // Kinds of device the core's checks name beyond the ones above; the Android device info
        // returns none of them.
        AppleWatch,
        AndroidWear,
        ANDROID_BIG_TABLET,
        ANDROID_MASSIVE_TABLET,
        SurfaceProTablet,
        Win10Tablet,
        Tablet2
    }
}
