/*
 * Hands out DatabaseHelper wrappers over pooled SQLite connections, keyed by reuseKey or else the
 * database name. The first request for a key opens a locked connection to the file under the given
 * folder, optionally switches it to write-ahead logging, stores it in the static pool and asks the
 * platform db service to exclude the file from backup. Later requests reuse the stored connection.
 * Each call wraps that connection in a new DatabaseHelper, so helpers differ while the connection
 * underneath is shared.
 */
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Data.Contracts;
using SQLite.Net;
using System;
using System.Collections.Generic;
using System.IO;
using Inv = PRITEVIK.Mobile.Inversion;

namespace PRITEVIK.Mobile.Data
{
    [AutoRegister]
    public class DatabaseConnectionPool : IDatabaseConnectionPool
    {
        /// <summary>
        /// Split on semicolons in ActivateWalMode and run as two statements: WAL journal mode, then
        /// a 500 millisecond busy timeout.
        /// </summary>
        private const string WAL_PRAGMA = "PRAGMA journal_mode = wal; PRAGMA busy_timeout = 500";

        public DatabaseHelper GetDatabaseHelper(string databasePath, string databaseName, bool useWal = false, string reuseKey = null)
        {
            var connection = GetConnection(databasePath, databaseName, useWal, reuseKey);
            return new DatabaseHelper(connection);
        }


        private SQLiteConnectionWithLock GetConnection(string databasePath, string databaseName, bool useWal = false, string reuseKey = null)
        {
            // The whole lookup, create and add sequence runs under one lock, so two callers cannot
            // both miss the key and both create a connection; the second Dictionary.Add would
            // throw.
            lock (AllConnections.PoolLock)
            {
                var connection = AllConnections.GetConnection(reuseKey ?? databaseName);
                if (connection == null)
                {
                    connection = CreateConnection(databasePath, databaseName);
                    // WAL is applied only when the connection is first created; a later call with
                    // a different useWal gets the existing connection unchanged.
                    if (useWal) ActivateWalMode(connection);
                    AllConnections.AddConnection(reuseKey ?? databaseName, connection);

                    Inv.IoC.Resolve<IDbService>().SkipDatabaseFromBackup(Path.Combine(databasePath, databaseName));
                }

                return connection;
            }
        }

        private SQLiteConnectionWithLock CreateConnection(string databasePath, string databaseName)
        {
            var databaseFullPath = Path.Combine(databasePath, databaseName);
            var dbService = Inv.IoC.Resolve<IDbService>();
            // The second argument is SQLite.Net's storeDateTimeAsTicks flag.
            SQLiteConnectionString connectionString = new SQLiteConnectionString(databaseFullPath, true);
            return new SQLiteConnectionWithLock(dbService.GetSQLitePlatform(), connectionString);
        }

        private void ActivateWalMode(SQLiteConnectionWithLock conn)
        {
            using (conn.Lock())
            {
                foreach (var cmd in WAL_PRAGMA.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    // ReSharper disable once UnusedVariable
                    conn.ExecuteScalar<string>(cmd);
            }
        }
    }

    /// <summary>
    /// Static, so the pool lasts for the process and is shared by every DatabaseConnectionPool
    /// instance.
    /// </summary>
    internal static class AllConnections
    {
        public static readonly object PoolLock = new object();

        private static readonly Dictionary<string, SQLiteConnectionWithLock> Pool =
            new Dictionary<string, SQLiteConnectionWithLock>();

        public static SQLiteConnectionWithLock GetConnection(string databaseName)
        {
            SQLiteConnectionWithLock connection = null;
            if (!Pool.TryGetValue(databaseName, out connection))
                return null;
            return connection;
        }

        public static void AddConnection(string databaseName, SQLiteConnectionWithLock connection)
        {
            Pool.Add(databaseName, connection);
        }
    }
}
