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
        DroidPad
    }
}
