using System.Collections.Generic;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class BrandService : BaseService, IBrandService
    {
        public BrandService(IDokuappExternalHttpClient customClient, IConnectivityService connectivityService) : base(customClient, connectivityService)
        { }

        private const string URL = "brands/";

        /// <summary>
        /// The brands of the country in the client's country header; they also serve as the
        /// languages offered at country selection.
        /// </summary>
        public async Task<List<Brand>> GetAllAsync(int? timeoutForHeaders = null)
        {
            return await base.GetAsync<List<Brand>>(URL, timeoutForHeaders: timeoutForHeaders)
                .ConfigureAwait(false);
        }
    }
}
