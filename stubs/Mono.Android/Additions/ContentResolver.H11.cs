// Stands in for the device's address book as Mono.Android reaches it: ContentResolver.Query on the contacts
// provider (ContactsContract.Contacts and ContactsContract.CommonDataKinds.Email), the Android.Database.ICursor it
// returns, and the stand-in's own DeviceOptions.Contacts (the people a host or test puts in the address book; none
// unless it does). Contacts rows carry _id and display_name; e-mail rows one per address, with contact_id,
// display_name and data1 (the address). Projection, selection and sort order are applied as the provider would
// for plain column lists: the projection picks the columns, a selection of "column = ?" filters, the sort order
// names a column (optionally followed by ASC/DESC).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.App
{
	public sealed partial class DeviceOptions
	{
		/// <summary>The device's address book.</summary>
		public List<Contact> Contacts { get; } = new List<Contact> ();

		public sealed class Contact
		{
			public string DisplayName { get; set; }

			public List<string> Emails { get; } = new List<string> ();
		}
	}
}

namespace Android.Provider
{
	public sealed partial class ContactsContract
	{
		public const string Authority = "com.android.contacts";

		public static partial class Contacts
		{
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://" + Authority + "/contacts");

			public static partial class InterfaceConsts
			{
				public const string Id = "_id";
				public const string DisplayName = "display_name";
			}
		}

		public static partial class CommonDataKinds
		{
			public static partial class Email
			{
				public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://" + Authority + "/data/emails");

				public static partial class InterfaceConsts
				{
					public const string ContactId = "contact_id";
					public const string DisplayName = "display_name";
				}
			}
		}
	}
}

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject, IDisposable
	{
		int Count { get; }

		int Position { get; }

		bool MoveToNext ();

		bool MoveToFirst ();

		int GetColumnIndex (string columnName);

		string GetString (int columnIndex);

		long GetLong (int columnIndex);

		void Close ();
	}

	/// <summary>Rows of string values in memory, read through the cursor interface.</summary>
	[Register ("android/database/MatrixCursor", DoNotGenerateAcw = true)]
	public partial class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string[] columns;
		readonly List<string[]> rows = new List<string[]> ();

		public MatrixCursor (string[] columnNames)
		{
			columns = columnNames ?? throw new ArgumentNullException (nameof (columnNames));
		}

		internal void AddRow (string[] columnValues) => rows.Add (columnValues);

		public int Count => rows.Count;

		public int Position { get; private set; } = -1;

		public bool IsClosed { get; private set; }

		public bool MoveToNext ()
		{
			Position = Math.Min (Position + 1, rows.Count);
			return Position < rows.Count;
		}

		public bool MoveToFirst () => (Position = 0) < rows.Count;

		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);

		public string GetString (int columnIndex) => rows [Position] [columnIndex];

		public long GetLong (int columnIndex) => long.Parse (rows [Position] [columnIndex]);

		public void Close () => IsClosed = true;
	}
}

namespace Android.Content
{
	public partial class ContentResolver
	{
		/// <summary>The rows of the device's contacts provider; null for a URI no provider of the device serves.</summary>
		public Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			var contacts = Context.Device.Options.Contacts;
			string[] allColumns;
			IEnumerable<string[]> rows;
			var text = uri?.ToString ();

			if (text == Android.Provider.ContactsContract.Contacts.ContentUri.ToString ()) {
				allColumns = new[] { "_id", "display_name" };
				rows = contacts.Select ((c, i) => new[] { (i + 1).ToString (), c.DisplayName });
			} else if (text == Android.Provider.ContactsContract.CommonDataKinds.Email.ContentUri.ToString ()) {
				allColumns = new[] { "_id", "contact_id", "display_name", "data1" };
				rows = contacts.SelectMany ((c, i) => c.Emails.Select (e => new[] { null, (i + 1).ToString (), c.DisplayName, e }))
					.Select ((r, n) => { r [0] = (n + 1).ToString (); return r; });
			} else {
				return null;
			}

			if (!string.IsNullOrEmpty (selection)) {
				var parts = selection.Split ('=');
				int column = Array.IndexOf (allColumns, parts [0].Trim ());
				if (parts.Length != 2 || column < 0 || parts [1].Trim () != "?" || selectionArgs == null || selectionArgs.Length != 1)
					throw new ArgumentException ("Unsupported selection: " + selection);
				rows = rows.Where (r => r [column] == selectionArgs [0]);
			}

			if (!string.IsNullOrEmpty (sortOrder)) {
				var words = sortOrder.Split (' ', StringSplitOptions.RemoveEmptyEntries);
				int column = Array.IndexOf (allColumns, words [0]);
				if (column < 0)
					throw new ArgumentException ("No such column: " + words [0]);
				rows = words.Length > 1 && words [1].Equals ("DESC", StringComparison.OrdinalIgnoreCase)
					? rows.OrderByDescending (r => r [column], StringComparer.CurrentCulture)
					: rows.OrderBy (r => r [column], StringComparer.CurrentCulture);
			}

			var columns = projection ?? allColumns;
			var indexes = columns.Select (c => Array.IndexOf (allColumns, c)).ToArray ();
			if (indexes.Any (i => i < 0))
				throw new ArgumentException ("No such column in projection");

			var cursor = new Android.Database.MatrixCursor (columns);
			foreach (var row in rows.ToList ())
				cursor.AddRow (indexes.Select (i => row [i]).ToArray ());
			return cursor;
		}
	}
}
