using System.Threading.Tasks;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Has the server put the requested pages into one PDF; the answer carries its URL. Network
    /// failures and timeouts are thrown, a refusal comes back with Success false.
    /// </summary>
    [AutoRegister]
    public class PDFCombineService : BaseService, IPDFCombineService
    {
        public PDFCombineService(IDokuappExternalHttpClient customClient, IConnectivityService connectivityService) : base(customClient, connectivityService)
        { }

        private const string URL = "pdfcombine/";

        public async Task<PdfCombineResponse> GetPDFCombineURLAsync(PdfCombineRequest pdfCombineRequest)
        {
            return await base.PostAsync<PdfCombineResponse>(URL, pdfCombineRequest)
                .ConfigureAwait(false);
        }
    }
}
