/*
 * Tells the naming-convention repository initialization which assemblies hold repositories: the
 * one containing CategoryRepository, this one, and the base-provided MobileFrameworkCoreAssembly.
 */
using System.Collections.Generic;
using System.Reflection;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Data;
using DocumentApp.Core.Repositories;

namespace Mediathek.Core.Repositories
{
    [AutoRegister]
    public class RepositoryInitialization : NamingConventionRepositoryInitialization
    {
        public override IEnumerable<Assembly> GetRepositoriesAssemblies()
        {
            // The first two assemblies are found through a type they contain, so moving those
            // types changes the result.
            return new[]
            {
                typeof(CategoryRepository).GetTypeInfo().Assembly,
                typeof(RepositoryInitialization).GetTypeInfo().Assembly,
                MobileFrameworkCoreAssembly
            };
        }
    }
}
