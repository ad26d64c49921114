/*
 * Supplies one shared Android SQLite platform to callers through IDbService; the static
 * constructor creates and configures it once per process, before any caller can get it.
 */
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Data.Contracts;
using SQLite.Net.Interop;
using SQLite.Net.Platform.XamarinAndroid;

namespace PRITEVIK.Mobile.Droid.Data
{
    [AutoRegisterAttribute]
    public class DbService : IDbService
    {
        static readonly ISQLitePlatform _platform;

        static DbService()
        {
            _platform = new SQLitePlatformAndroidN();
            // SQLite accepts Config only while shut down, so Shutdown comes first; Serialized mode
            // then lets threads share connections.
            _platform.SQLiteApi.Shutdown();
            _platform.SQLiteApi.Config(ConfigOption.Serialized);
            _platform.SQLiteApi.Initialize();
        }

        public ISQLitePlatform GetSQLitePlatform()
        {
            return _platform;
        }

        public void SkipDatabaseFromBackup(string databasePath)
        {
            
        }
    }
}
