using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Data.Contracts;

namespace DocumentApp.Core.Repositories.Contracts
{
    /// <summary>
    /// The stored Brand rows; replaced as a whole on each synchronization.
    /// </summary>
    public interface IBrandRepository : IRepository<Brand>
    {
    }
}
