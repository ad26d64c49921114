namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	/// <summary>
	/// A contact from the device's address book, as IDeviceContactService lists them.
	/// </summary>
	public class DeviceContact
	{
	}
}
