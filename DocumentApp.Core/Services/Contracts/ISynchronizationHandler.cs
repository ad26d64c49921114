/*
 * Contract for pulling brands, document types, categories and synchronized documents, each taking
 * an optional nullable header timeout, and for an initialization step that reports progress.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Zip;
using PRITEVIK.Mobile;
using PRITEVIK.Mobile.Data.Contracts;
using Plugin.Settings.Abstractions;

namespace DocumentApp.Core.Services.Contracts
{
    public interface ISynchronizationHandler
    {
        Task<List<Brand>> GetBrandsAsync (int? timeoutForHeaders = null);
        Task<List<DocumentType>> GetDocumentTypesAsync (int? timeoutForHeaders = null);
        Task<List<Category>> GetCategoriesAsync (int? timeoutForHeaders = null);
        Task<List<Document>> PerformDocumentsSynchronizationAsync (int? timeoutForHeaders = null);
        /// <summary>
        /// progress receives integer values, and the returned bool carries the outcome of
        /// initialization.
        /// </summary>
        Task<bool> InitAsync (Action<int> progress);
    }
}
