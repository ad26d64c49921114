/*
 * After the inherited startup finishes, runs the registered repository initialization so all
 * tables are created or migrated before the start result is returned.
 */
using System.Threading.Tasks;
using MvvmCross.Platform;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Infrastructure;

namespace PRITEVIK.Mobile.Data
{
    /// <summary>
    /// Base AppStart class which initializes all repositories.
    /// </summary>
    public abstract class BaseRepositoryAppStart : BaseAppStart
    {
        public override async Task<bool> AsyncStart()
        {
            var result = await base.AsyncStart().ConfigureAwait(false);
            await Mvx.Resolve<IRepositoryInitialization>().Initialize().ConfigureAwait(false);
            return result;
        }
    }
}
