/*
 * Contract that lists device contacts, by default only those with an email.
 */
using System.Collections.Generic;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	public interface IDeviceContactService
	{
		IEnumerable<DeviceContact> GetAll( bool onlyWithEmail = true );
	}
}
