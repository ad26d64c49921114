using DocumentApp.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Contains all service methods managing brands.
    /// </summary>
    public interface IBrandService
    {
        /// <summary>
        /// Returns all brands from web API.
        /// </summary>
        /// <param name="timeoutForHeaders">The timeout for headers.</param>
        /// <returns></returns>
        Task<List<Brand>> GetAllAsync(int? timeoutForHeaders = null);
    }
}
