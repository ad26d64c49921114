/*
 * Contract giving the device model, the hardware type and a width flag. FormFactorAttribute reads
 * HardwareType.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IDeviceInfo
    {
        string DeviceModel { get; }

        bool IsSmallestWidth720 { get; }

        DeviceHardware HardwareType { get; }
    }
}
