/*
 * Declares an asynchronous source of the app's menus, returned as a list of Menu models.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DocumentApp.Core.Models;

namespace DocumentApp.Core.Services.Contracts
{
    public interface ICustomizationService
    {
        Task<List<Menu>> GetMenusAsync(); 
    }
}
