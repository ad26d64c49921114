/*
 * Collects the repositories a subclass supplies and creates or migrates their tables one after
 * another during startup.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Reflection;
using MvvmCross.Platform;
using PRITEVIK.Mobile.Data.Contracts;

namespace PRITEVIK.Mobile.Data
{
    public abstract class BaseRepositoryInitialization : IRepositoryInitialization
    {
        public abstract IEnumerable<IRepository> GetAllRepositories();

        protected BaseRepositoryInitialization()
        {
            Repositories = new List<IRepository>();
        }

        public IList<IRepository> Repositories { get; set; }

        protected Assembly MobileFrameworkCoreAssembly
        {
            get { return typeof(BaseRepositoryInitialization).GetTypeInfo().Assembly; }
        }

        public virtual async Task Initialize()
        {
            // The list is rebuilt on each call, so Initialize can run again; repositories are
            // awaited in turn, so one failing migration stops the rest and the trace is skipped.
            Repositories = new List<IRepository>(GetAllRepositories());

            foreach (var repository in Repositories)
                await repository.CreateOrMigrateTablesAsync().ConfigureAwait(false);

            Mvx.Trace("All repositories were initialized.");
        }
    }
}
