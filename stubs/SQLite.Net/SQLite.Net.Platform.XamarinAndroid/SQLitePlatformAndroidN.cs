// Stands in for SQLite.Net-PCL's Android platform (SQLite.Net.Platform.XamarinAndroid.SQLitePlatformAndroidN): its
// SQLiteApi hands the library-wide calls on to the native SQLite that sqlite-net loads (SQLitePCL.raw). Nothing in it
// needs Android.
using System.Runtime.CompilerServices;
using SQLite.Net.Interop;
using SQLitePCL;

namespace SQLite.Net.Platform.XamarinAndroid
{
	public class SQLitePlatformAndroidN : ISQLitePlatform
	{
		public SQLitePlatformAndroidN()
		{
			SQLiteApi = new SQLiteApiAndroidN();
		}

		public ISQLiteApi SQLiteApi { get; private set; }
	}

	public class SQLiteApiAndroidN : ISQLiteApi
	{
		public SQLiteApiAndroidN()
		{
			// sqlite-net chooses the native library in SQLiteConnection's static constructor; run it first so
			// the calls below reach the same library the connections use.
			RuntimeHelpers.RunClassConstructor(typeof(SQLite.SQLiteConnection).TypeHandle);
		}

		public Result Shutdown()
		{
			return (Result)raw.sqlite3_shutdown();
		}

		public Result Config(ConfigOption option)
		{
			return (Result)raw.sqlite3_config((int)option);
		}

		public Result Initialize()
		{
			return (Result)raw.sqlite3_initialize();
		}
	}
}
