using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Data.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DocumentApp.Core.Repositories.Contracts
{
    public interface IDocumentRepository : IRepository<Document>
    {
        /// <summary>
        /// Returns one document by its id.
        /// </summary>
        Task<Document> GetAsync(int id);

        /// <summary>
        /// Returns the documents flagged to show on top.
        /// </summary>
        Task<List<Document>> GetAllTopDocumentsAsync();

        /// <summary>
        /// Makes upsert of a list of documents.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        Task UpdateOrInsertAsync(IList<Document> items);

        /// <summary>
        /// Sets the local hash of a document.
        /// </summary>
        /// <param name="id">The document.</param>
        /// <param name="localHash">The new local hash.</param>
        /// <returns></returns>
        Task<int> SetLocalHashAsync(int id, string localHash);

        /// <summary>
        /// Sets document as downloaded and keep the hash.
        /// </summary>
        /// <param name="id">The document.</param>
        /// <param name="downloaded">if set to <c>true</c> [downloaded].</param>
        /// <param name="localHash">The local hash.</param>
        /// <returns></returns>
        Task<int> SetDownloadedAsync(int id, bool downloaded, string localHash = null);

        /// <summary>
        /// Marks all documents as not downloaded.
        /// </summary>
        /// <returns></returns>
        Task<int> MarkAllAsNotDownloadedAsync();

        /// <summary>
        /// Gets all documents filtered by multiple ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        Task<List<Document>> GetAsync(int[] ids);

        /// <summary>
        /// Gets all categories relations asynchronous.
        /// </summary>
        /// <returns></returns>
        Task<List<Document_Category>> GetAllCategoriesRelationsAsync();

        /// <summary>
        /// Gets all brands relations asynchronous.
        /// </summary>
        /// <returns></returns>
        Task<List<Document_Brand>> GetAllBrandsRelationsAsync();

        /// <summary>
        /// Gets all types relations asynchronous.
        /// </summary>
        /// <returns></returns>
        Task<List<Document_Type>> GetAllTypesRelationsAsync();

        /// <summary>
        /// Searches for term using Full Text Search and return the count and the Ids
        /// </summary>
        /// <param name="textToSearchFor"></param>
        /// <returns></returns>
        Task<FTSAnalyzeResult> AnalyzeForFullTextSearch(string textToSearchFor);

        /// <summary>
        /// Returns the document links of one brand.
        /// </summary>
        Task<List<Document_Brand>> GetBrandRelationsAsync(int brandId);

        /// <summary>
        /// Removes all dependencies.
        /// Documents should be deleted always all together.
        /// </summary>
        /// <returns></returns>
        Task RemoveAllDependenciesAsync();
    }
}
