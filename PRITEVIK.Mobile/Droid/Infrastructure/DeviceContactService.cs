using System.Collections.Generic;
using Android.App;
using Android.Provider;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	public partial class DeviceContactService : IDeviceContactService
	{
		/// <summary>
		/// Reads the device's address book through the contacts provider: with onlyWithEmail the
		/// contacts having at least one e-mail address (each contact once), else every contact.
		/// </summary>
		public IEnumerable<DeviceContact> GetAll(bool onlyWithEmail = true)
		{
			var contacts = new List<DeviceContact>();
			var contactIds = new HashSet<string>();

			var uri = onlyWithEmail ? ContactsContract.CommonDataKinds.Email.ContentUri : ContactsContract.Contacts.ContentUri;
			var idColumn = onlyWithEmail ? ContactsContract.CommonDataKinds.Email.InterfaceConsts.ContactId : ContactsContract.Contacts.InterfaceConsts.Id;

			using (var cursor = Application.Context.ContentResolver.Query(uri, new[] { idColumn }, null, null, null))
			{
				if (cursor == null)
				{
					return contacts;
				}

				int idIndex = cursor.GetColumnIndex(idColumn);
				while (cursor.MoveToNext())
				{
					// A contact with several addresses has several e-mail rows; it is listed once.
					if (contactIds.Add(cursor.GetString(idIndex)))
					{
						contacts.Add(new DeviceContact());
					}
				}

				cursor.Close();
			}

			return contacts;
		}
	}
}
