/*
 * Defines a non-generic repository contract, used when repositories are handled as a set during
 * initialization, a generic contract that adds entity-level reads and writes, and the contract for
 * the startup step that prepares every table.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PRITEVIK.Mobile.Data.Contracts
{
    /// <summary>
    /// Interface for all repositories used in this project.
    /// </summary>
    public interface IRepository
    {
        Type ModelType { get; }
        Task<bool> IsTableCreatedAsync();
        Task CreateTableAsync();
        Task<int> DeleteAllAsync();
        Task<int> GetCountAsync();
        Task CreateOrMigrateTablesAsync();
        void InitializeTableMappings();
    }

    public interface IRepositoryInitialization
    {
        Task Initialize();
    }

    public interface IRepository<T> : IRepository
    {
        Task<List<T>> GetAllAsync();
        Task ReplaceExistingAsync(IEnumerable<T> items);
        Task ReplaceAllAsync(IEnumerable<T> items);
        Task<int> UpdateAsync(T entity);
        Task<int> InsertAsync(T entity);
        Task<int> DeleteAsync(T entity);
        Task<int> InsertOrUpdateAsync(T entity);
    }
}
