using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross.Platform;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Data.Models;
using PRITEVIK.Mobile.Extensions;
using SQLite.Net;
using SQLite.Net.Async;
using SQLite.Net.Attributes;

namespace PRITEVIK.Mobile.Data
{
    /// <summary>
    /// Wrapper around SQLite.Net API to support data operations and manipulation of Database and its Tables.
    /// </summary>
    public class DatabaseHelper
    {
        private const string TABLE_INFO = "PRAGMA table_info('{0}')";
        private readonly SQLiteConnectionWithLock _connection;
        private readonly SQLiteAsyncConnection _asyncConnection;

        internal DatabaseHelper(SQLiteConnectionWithLock connection)
        {
            _connection = connection;
            // Every async call goes through the one shared locked connection.
            _asyncConnection = new SQLiteAsyncConnection(() => connection);
        }

        public SQLiteAsyncConnection Connection { get { return _asyncConnection; } }

        /// <summary>
        /// Gets table name for model type.
        /// </summary>
        /// <returns>The name.</returns>
        /// <typeparam name="TModel">The 1st type parameter.</typeparam>
        public string TableName<TModel>()
        {
            var type = typeof (TModel);
            // An inherited TableAttribute counts as well. Without one, the CLR type name is used.
            var attributes = type.GetCustomAttributes(typeof (TableAttribute), true);
            return attributes == null || attributes.Length == 0
                ? type.Name
                : attributes.Cast<TableAttribute>().FirstOrDefault().Name;
        }

        /// <summary>
        /// Executes a non-query against the database.
        /// </summary>
        /// <returns>The sql.</returns>
        /// <param name="sql">Sql.</param>
        /// <param name="args">Arguments.</param>
        public Task<int> ExecAsync(string sql, params object[] args)
        {
            return _asyncConnection.ExecuteAsync(sql, args);
        }

        /// <summary>
        /// Drops the table.
        /// </summary>
        /// <param name="tableName">Table name.</param>
        public Task DropTableAsync(string tableName)
        {
            // The table name is inserted as text inside brackets. It is not a bound parameter.
            return _asyncConnection.ExecuteAsync("drop table if exists [{0}]".FormatWith(tableName));
        }

        /// <summary>
        /// Determines whether a column exists in the specified table.
        /// </summary>
        /// <returns><c>true</c> if this instance has columns the specified tableName columnNames; otherwise, <c>false</c>.</returns>
        /// <param name="tableName">Table name.</param>
        /// <param name="columnNames">Column names.</param>
        public async Task<bool> HasColumnsAsync(string tableName, params string[] columnNames)
        {
            var tableInfos =
                await _asyncConnection.QueryAsync<TableInfo>(TABLE_INFO.FormatWith(tableName)).ConfigureAwait(false);

            // Case-insensitive match. An empty columnNames gives true.
            return columnNames.All(col => tableInfos.Any(info => info.name.ToLower() == col.ToLower()));
        }

        /// <summary>
        /// Adds the column.
        /// </summary>
        /// <param name="tableName">Table name.</param>
        /// <param name="columnName">Column name.</param>
        /// <param name="type">Type.</param>
        /// <param name="defaultValue">Default value.</param>
        public Task AddColumnAsync(string tableName, string columnName, string type, string defaultValue = null)
        {
            var sql = "ALTER TABLE {0} ADD COLUMN {1} {2}".FormatWith(tableName, columnName, type);
            if (defaultValue != null)
            {
                // The default is wrapped in single quotes, so it is always stored as a text
                // literal.
                sql += " DEFAULT '{0}'".FormatWith(defaultValue);
            }

            return _asyncConnection.ExecuteAsync(sql);
        }

        /// <summary>
        /// Adds the column if it does not exist.
        /// </summary>
        /// <param name="tableName">Table name.</param>
        /// <param name="columnName">Column name.</param>
        /// <param name="type">Type.</param>
        public async Task AddColumnIfNotExistsAsync(string tableName, string columnName, string type)
        {
            if (await HasColumnsAsync(tableName, columnName).ConfigureAwait(false))
                return;

            await AddColumnAsync(tableName, columnName, type).ConfigureAwait(false);
        }

        /// <summary>
        /// Initializes the table mappings.
        /// </summary>
        /// <param name="tableModels">Table models.</param>
        public void InitializeTableMappings(IEnumerable<Type> tableModels)
        {
            foreach (var tableModel in tableModels)
            {
                // Only builds and caches the mapping, and runs no SQL.
                _connection.GetMapping(tableModel);
            }
        }

        /// <summary>
        /// Create tables for given table models or alter them if they already exist.
        /// </summary>
        /// <param name="tableModels">Types to inspect and create tables for, or alter them if they already exist.</param>
        public async Task CreateOrMigrateTablesAsync(IEnumerable<Type> tableModels)
        {
            foreach (var tableModel in tableModels)
            {
                var mapping = _connection.GetMapping(tableModel);

                // Checks for the mapped table name, which may come from a TableAttribute.
                if (!await TableExistsAsync(mapping.TableName).ConfigureAwait(false))
                {
                    await CreateTableAsync(tableModel).ConfigureAwait(false);

                    Mvx.Trace("Created table for repository " + mapping.TableName);
                }
                else
                     MigrateTableModel(_connection, mapping);
            }
        }

        /// <summary>
        /// Perform model migration for existing table.
        /// </summary>
        /// <param name="model">Model.</param>
        public void MigrateTableModel(Type model)
        {
            var mapping = _connection.GetMapping(model);
            MigrateTableModel(_connection, mapping);
        }

        /// <summary>
        /// Deletes each of the given entities and inserts it again.
        /// WARNING: This method is for reference/cache data sets, being used with sync framework.
        /// When replaced, copies of existing query results from this model are invalid and must be reset/flushed to reflect updated data.
        /// </summary>
        /// <param name="items">Entities.</param>
        /// <returns>Task</returns>
        public async Task ReplaceExistingAsync<TModel>(IEnumerable<TModel> items)
        {
            // Each item is deleted and then inserted with no transaction around it, so a failure
            // partway leaves the item removed.
            foreach (var item in items)
            {
                await Connection.DeleteAsync(item).ConfigureAwait(false);
                await Connection.InsertAsync(item).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Removes all previous entities then replaces entities with new set.
        /// WARNING: This method is for entities which are parents.
        /// Derived entities with relations will fail upon insert as NULL is not valid for a required atribute which creates a FK.
        /// When replaced, copies of existing query results from this model are invalid and must be reset/flushed to reflect updated data.
        /// </summary>
        /// <param name="items">Entities.</param>
        /// <returns>Task</returns>
        public async Task ReplaceAllAsync<TModel>(IEnumerable<TModel> items)
        {
            // Deletion finishes before insertion starts. If the insert fails, the table is left
            // empty.
            await DeleteAllAsync<TModel>().ConfigureAwait(false);
            await Connection.InsertAllAsync(items).ConfigureAwait(false);
        }

        /// <summary>
        /// Delete all entities in a table perhaps in preparation for a synchronization.
        /// </summary>
        /// <returns>Number of entities removed from table.</returns>
        /// <typeparam name="TModel">The 1st type parameter.</typeparam>
        public Task<int> DeleteAllAsync<TModel>()
        {
            return DeleteAllAsync(TableName<TModel>());
        }

        /// <summary>
        /// Delete all entities in a table perhaps in preparation for a synchronization.
        /// </summary>
        /// <returns>The all.</returns>
        /// <param name="tableName">Table name.</param>
        public Task<int> DeleteAllAsync(string tableName)
        {
            // Table name is joined straight into the SQL. The result is the number of rows
            // deleted.
            return _asyncConnection.ExecuteAsync("delete from " + tableName + " where 1 = 1");
        }

        /// <summary>
        /// Performs select distinct on a column.
        /// </summary>
        /// <returns>The distinct.</returns>
        /// <param name="tableName">Table name.</param>
        /// <param name="columnName">Column name.</param>
        /// <typeparam name="TDistinct">The 1st type parameter.</typeparam>
        public async Task<List<TDistinct>> GetDistinct<TDistinct>(string tableName, string columnName)
        {
            var results =
                await
                    _asyncConnection.QueryAsync<DistinctHolder<TDistinct>>(
                        "select distinct " + columnName + " as Result from " + tableName).ConfigureAwait(false);

            return results.Select(d => d.Result).ToList();
        }

        /// <summary>
        /// Determines whether a table with the given name exists.
        /// </summary>
        /// <param name="tableName">Table name.</param>
        public async Task<bool> TableExistsAsync(string tableName)
        {
            // http://www.sqlite.org/faq.html#q7

            var tableCount =
                await
                    _asyncConnection.ExecuteScalarAsync<int>(
                        "SELECT count(*) FROM sqlite_master WHERE type='table' AND name=?",
                        tableName).ConfigureAwait(false);

            // sqlite_master is queried with a bound parameter. A count of exactly one means the
            // table exists.
            return tableCount == 1;
        }

        private void MigrateTableModel(SQLiteConnectionWithLock conn, TableMapping mapping)
        {
            conn.MigrateTable(mapping.MappedType);
        }

        private Task CreateTableAsync(Type tableModel)
        {
            return _asyncConnection.CreateTablesAsync(tableModel);
        }
  }
}
