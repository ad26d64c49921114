using DocumentApp.Core.Enums;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Service used for any document operation, including filtering
    /// </summary>
    public interface IDocumentsProvider
    {
        /// <summary>
        /// Gets a value indicating whether this instance is filtered.
        /// </summary>
        bool IsFiltered { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is filtered by online search.
        /// </summary>
        bool IsOnlineSearch { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is searching.
        /// </summary>
        bool IsSearching { get; }

        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        /// Returns the count of the filtered or unfiltered documents.
        /// </summary>
        int FilteredCount { get; }

        /// <summary>
        /// Filters the specified identifiers.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <param name="isSearch">if set to <c>true</c> [is search].</param>
        Task Filter(int[] ids, bool isSearch = false);

        /// <summary>
        /// Gets all asynchronous.
        /// </summary>
        /// <param name="filtered">if set to <c>true</c> [filtered].</param>
        /// <returns></returns>
        Task<List<DocumentItemViewModel>> GetAllAsync(bool filtered = true);

        /// <summary>
        /// Gets the top documents (only for Reference for the moment).
        /// </summary>
        Task<List<DocumentItemViewModel>> GetTopDocuments();

        /// <summary>
        /// Gets all asynchronous items grouped by doc type..
        /// </summary>
        /// <param name="filtered">if set to <c>true</c> [filtered].</param>
        /// <returns></returns>
        Task<List<DocumentTypeItemViewModel>> GetGrouppedByTypeItemsAsync(bool filtered = true);

        /// <summary>
        /// Resets current filter.
        /// </summary>
        void ResetFilter();

        /// <summary>
        /// Resets current search.
        /// </summary>
        void ResetSearch();

        /// <summary>
        /// Sets search text and calls Filter() .
        /// </summary>
        /// <param name="searchText">The search text.</param>
        Task SearchAsync(string searchText);

        /// <summary>
        /// Gets the format for specific document, based on its type of document.
        /// </summary>
        /// <param name="documentId">The document identifier.</param>
        /// <returns>Returns the format</returns>
        DocumentTypeFormat GetFormatForDocument(int documentId);

        /// <summary>
        /// Returns all filtered document ids based on initial filters.
        /// </summary>
        /// <returns></returns>
        Task<int[]> GetInitialFilteredDocsId();

        /// <summary>
        /// Filters all documents at the very start.
        /// </summary>
        Task InitializeFiltersAsync();

        /// <summary>
        /// Gets or sets a value to filter the initial documents that are found with the search factory - <see cref="IInitialFiltersFactory"/>
        /// </summary>
        int? InitialFilterBrandId { get; set; }

        /// <summary>
        /// Gets or sets the cached document items, before filter and search.
        /// </summary>
        ConcurrentList<DocumentItemViewModel> OriginalItems { get; set; }
    }
}
