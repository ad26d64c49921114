/*
 * Contract that asynchronously turns a single PdfCombineRequest into a PdfCombineResponse on each
 * call.
 */
using System.Threading.Tasks;
using PRITEVIK.Mobile.Zip;
using PRITEVIK.Mobile;
using Newtonsoft.Json;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using Plugin.Settings.Abstractions;

namespace DocumentApp.Core.Services
{
    public interface IPDFCombineService
    {
        Task<PdfCombineResponse> GetPDFCombineURLAsync (PdfCombineRequest pdfCombineRequest);
    }
}
