/*
 * Fetches the menu customization list from the server through the shared BaseService HTTP helpers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Attributes;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class CustomizationService : BaseService, ICustomizationService
    {
        public CustomizationService(IHttpClient customClient, IConnectivityService connectivityService) 
            : base(customClient, connectivityService)
        {
        }

        /// <summary>
        /// Issues a GET to the relative path "customization/menus" and returns the response
        /// deserialized as a list of Menu.
        /// </summary>
        public async Task<List<Menu>> GetMenusAsync()
        {
            return await GetAsync<List<Menu>>("customization/menus").ConfigureAwait(false);
        }
    }
}
