using DocumentApp.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Contains all service methods managing categories.
    /// </summary>
    public interface ICategoryService
    {
        /// <summary>
        /// Returns all categories from web API.
        /// </summary>
        /// <param name="timeoutForHeaders">The timeout for headers.</param>
        /// <returns></returns>
        Task<List<Category>> GetAllAsync(int? timeoutForHeaders = null);
    }
}
