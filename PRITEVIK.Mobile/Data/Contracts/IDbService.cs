using SQLite.Net.Interop;

namespace PRITEVIK.Mobile.Data.Contracts
{
    /// <summary>
    /// Database specific operations
    /// </summary>
    public interface IDbService
    {
        /// <summary>
        /// Provides implementation of WinRTSQLitePlatform, 
        /// WP8SQLitePlatform or  SQLitePlatformIOS which abstracts
        /// platform implementation to open a database/create a connection.
        /// </summary>
        /// <returns>Instance of platform specific open helper.</returns>
        ISQLitePlatform GetSQLitePlatform();

        /// <summary>
        /// Prevents database in the given File System path from accessing backup to iCloud.
        /// </summary>
        /// <param name="databasePath">Database path</param>
        void SkipDatabaseFromBackup(string databasePath);
    }
}
