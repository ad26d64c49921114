// Stands in for SQLite.Net-PCL's SQLiteConnectionString: the database file and whether DateTime values are stored
// as ticks; handed on to sqlite-net's SQLiteConnectionString.
namespace SQLite.Net
{
	public class SQLiteConnectionString
	{
		public SQLiteConnectionString(string databasePath, bool storeDateTimeAsTicks)
		{
			DatabasePath = databasePath;
			StoreDateTimeAsTicks = storeDateTimeAsTicks;
		}

		public string DatabasePath { get; private set; }

		public bool StoreDateTimeAsTicks { get; private set; }

		internal SQLite.SQLiteConnectionString ToSqliteNet()
		{
			return new SQLite.SQLiteConnectionString(DatabasePath, StoreDateTimeAsTicks);
		}
	}
}
