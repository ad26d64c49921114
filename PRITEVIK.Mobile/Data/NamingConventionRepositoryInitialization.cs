/*
 * Finds repositories by scanning subclass-supplied assemblies for creatable types whose names end
 * in Repository, and builds each through the IoC container so its constructor dependencies are
 * resolved.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Platform.IoC;

namespace PRITEVIK.Mobile.Data
{
    /// <summary>
    /// Initializes repositories whose type names end with "Repository".
    /// </summary>
    public abstract class NamingConventionRepositoryInitialization : BaseRepositoryInitialization
    {
        public abstract IEnumerable<Assembly> GetRepositoriesAssemblies();

        public override IEnumerable<Contracts.IRepository> GetAllRepositories()
        {
            var repositoriesWithNamingConvention = GetRepositoriesAssemblies()
                .Select(a => a.CreatableTypes().EndingWith("Repository"))
                .SelectMany(a => a, (inter, implementation) => implementation);


            // A constructed type that doesn't implement IRepository becomes null here; the query
            // is lazy, so construction happens when Initialize copies it into a list.
            var repositories = repositoriesWithNamingConvention
                .Select(type => Inversion.IoC.Construct(type) as Contracts.IRepository);
            return repositories;
        }
    }
}
