/*
 * Gives each model type T a repository whose database connection is only resolved on first use.
 * The first read of Helper resolves the folder service and the connection pool, then fetches a
 * DatabaseHelper for the named database, and TableName in turn waits on that helper. Every CRUD
 * and table method forwards to the helper or its async connection, so constructing a repository
 * does no database work. Subclasses can widen GetTableModels so that table creation, mapping and
 * migration cover several model types through one repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using SQLite.Net.Async;

namespace PRITEVIK.Mobile.Data
{
    /// <summary>
    /// Implementation of IRepository interface to operate on POCO models using SQLite.Net.
    /// </summary>
    public abstract class BaseRepository<T> : IRepository<T> where T : class
    {
        /// <summary>
        /// Deferred so the IoC container is consulted only when data is first touched; Lazy's
        /// default thread-safe mode runs the factory once even under concurrent first access.
        /// </summary>
        private readonly Lazy<DatabaseHelper> _databaseHelper;
        private readonly Lazy<string> _tableName;

        /// <summary>
        /// useWal and reuseKey pass straight to the pool, where a non-null reuseKey replaces
        /// databaseName as the pool key, so repositories given the same key share one connection.
        /// </summary>
        protected BaseRepository(string databaseName, bool useWal = false, string reuseKey = null)
        {
            _databaseHelper = new Lazy<DatabaseHelper>(() =>
            {
                var fileService = Inversion.IoC.Resolve<ISpecialFolderService>();
                var pool = Inversion.IoC.Resolve<IDatabaseConnectionPool>();
                return pool.GetDatabaseHelper(fileService.PersonalFolderPath, databaseName, useWal, reuseKey);
            });
            // Reading TableName forces the helper too, so it opens the connection if that hasn't
            // happened yet.
            _tableName = new Lazy<string>(() =>
            {
                return _databaseHelper.Value.TableName<T>();
            });
        }
        protected DatabaseHelper Helper
        {
            get
            {
                return _databaseHelper.Value;
            }
        }
        protected string TableName
        {
            get
            {
                return _tableName.Value;
            }
        }
        #region IRepository<T> implementation

        public Type ModelType
        {
            get
            {
                return typeof(T);
            }
        }

        protected AsyncTableQuery<T> Table
        {
            get { return Helper.Connection.Table<T>(); }
        }

        public virtual Task<int> UpdateAsync(T entity)
        {
            return Helper.Connection.UpdateAsync(entity);
        }

        public virtual Task<int> InsertAsync(T entity)
        {
            return Helper.Connection.InsertAsync(entity);
        }

        public virtual Task<int> DeleteAsync(T entity)
        {
            return Helper.Connection.DeleteAsync(entity);
        }

        /// <summary>
        /// Uses SQLite INSERT OR REPLACE, so a row with an existing primary key is replaced as a
        /// whole rather than updated in place.
        /// </summary>
        public virtual Task<int> InsertOrUpdateAsync(T entity)
        {
            return Helper.Connection.InsertOrReplaceAsync(entity);
        }

        /// <summary>
        /// CreateTableAsync, InitializeTableMappings and CreateOrMigrateTablesAsync all read this
        /// list, so overriding it extends all three at once.
        /// </summary>
        protected virtual IEnumerable<Type> GetTableModels()
        {
            return new[] { ModelType };
        }

        public virtual Task CreateTableAsync()
        {
            return Helper.Connection.CreateTablesAsync(GetTableModels().ToArray());
        }

        public void InitializeTableMappings()
        {
            Helper.InitializeTableMappings(GetTableModels());
        }

        public virtual Task CreateOrMigrateTablesAsync()
        {
            return Helper.CreateOrMigrateTablesAsync(GetTableModels());
        }

        /// <summary>
        /// Checks only T's table, named by its Table attribute or else its type name, not the other
        /// types from GetTableModels.
        /// </summary>
        public Task<bool> IsTableCreatedAsync()
        {
            return Helper.TableExistsAsync(TableName);
        }

        public virtual Task<List<T>> GetAllAsync()
        {
            return Table.ToListAsync();
        }

        public virtual Task<int> GetCountAsync()
        {
            return Table.CountAsync();
        }

        public virtual Task ReplaceExistingAsync(IEnumerable<T> items)
        {
            return Helper.ReplaceExistingAsync(items);
        }

        public virtual Task ReplaceAllAsync(IEnumerable<T> items)
        {
            return Helper.ReplaceAllAsync(items);
        }

        public virtual Task<int> DeleteAllAsync()
        {
            return Helper.DeleteAllAsync<T>();
        }
        #endregion
    }
}
