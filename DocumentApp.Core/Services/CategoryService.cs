/*
 * Fetches every category with a GET to the relative "categories/" address through BaseService,
 * deserialized into a list of Category.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class CategoryService : BaseService, ICategoryService
    {
        public CategoryService(IDokuappExternalHttpClient customClient, IConnectivityService connectivityService) : base(customClient, connectivityService)
        { }

        private const string URL = "categories/";

        /// <summary>
        /// timeoutForHeaders is handed to BaseService unchanged; null uses the base behaviour.
        /// </summary>
        public async Task<List<Category>> GetAllAsync(int? timeoutForHeaders = null)
        {
            return await base.GetAsync<List<Category>>(URL, timeoutForHeaders: timeoutForHeaders)
                .ConfigureAwait(false);
        }
    }
}
