namespace PRITEVIK.Mobile.Data.Contracts
{
    /// <summary>
    /// Pool containing open database connections and their references.
    /// </summary>
    public interface IDatabaseConnectionPool
    {
        /// <summary>
        /// Either gets a sqlite connection for a not yet registered database name or returns a reference to an instance which is already up and running.
        /// </summary>
        /// <param name="databasePath">Database full path</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="useWal">If set to <c>true</c> use write-ahead log mode.</param>
        DatabaseHelper GetDatabaseHelper(string databasePath, string databaseName, bool useWal = false, string reuseKey = null);
    }
}
