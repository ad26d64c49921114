using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	public partial class DeviceContactService : IDeviceContactService
	{
	}
}
