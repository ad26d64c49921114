// Stands in for SQLite.Net-PCL's platform abstraction (SQLite.Net.Interop): the platform object a connection is
// opened with, and the part of the native SQLite API the app calls on it (shutdown, threading mode, initialize).
namespace SQLite.Net.Interop
{
	public interface ISQLitePlatform
	{
		ISQLiteApi SQLiteApi { get; }
	}

	public interface ISQLiteApi
	{
		Result Shutdown();

		Result Config(ConfigOption option);

		Result Initialize();
	}

	/// <summary>
	/// The sqlite3_config threading modes (SQLITE_CONFIG_SINGLETHREAD, _MULTITHREAD, _SERIALIZED).
	/// </summary>
	public enum ConfigOption
	{
		SingleThread = 1,
		MultiThread = 2,
		Serialized = 3
	}

	/// <summary>
	/// SQLite result codes; the native code is kept as it is, so codes not named here still come through.
	/// </summary>
	public enum Result
	{
		OK = 0,
		Error = 1,
		Busy = 5,
		Misuse = 21
	}
}
