/*
 * Calls the app's services against a local content server and checks the results. The sync test
 * reads all documents, one document's text and a thumbnail. It then writes the documents into the
 * database and compares the type links with the server data. The search tests load the server's
 * documents into the database and give one document a downloaded text. They then search online,
 * offline and with an unreachable API URL. The combine test asks the server for one PDF built from
 * the requested pages and reads its pages back in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Inversion;
using UglyToad.PdfPig;
using Xunit;

namespace DocumentApp.Tests
{
    /// <summary>
    /// The app's services against the content server stand-in: what the web sync reads and
    /// merges, the search online and offline, and the combined PDF of bookmarked pages. The sample
    /// PDFs carry one keyword per page: the catalogue (1) aurora, basalt, cobalt; the installation
    /// guide (2) dolomite, emerald, feldspar; the energy brochure (3) granite, hematite.
    /// </summary>
    [Collection("Database")]
    public class ServerServicesTests
    {
        public ServerServicesTests()
        {
            TestApp.EnsureStarted();
            // Online is reset to true for each test instance, because a search test switches it
            // off.
            TestApp.Online = true;
        }

        [Fact]
        public async Task WebSync_ReadsTheServersContentAndMergesItIntoTheDatabase()
        {
            var documentService = IoC.Resolve<IDocumentService>();

            var documents = await documentService.GetAllAsync();
            // The server lists documents with ids 1 to 8, and every one of them has at least one
            // type.
            Assert.Equal(Enumerable.Range(1, 8), documents.Select(d => d.Id).OrderBy(id => id));
            Assert.All(documents, d => Assert.NotEmpty(d.Types));
            Assert.Equal("Energy Brochure", (await documentService.GetDocumentByIdAsync(3)).Title);
            Assert.Contains("emerald", await documentService.GetContentAsync(2));

            var thumbnail = await documentService.GetDocumentThumbnailAsync(1, true);
            // The bytes are compared with the first four bytes of a PNG file's signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, thumbnail.Take(4));
            // No thumbnail on the server: null marks the document to ask again later.
            Assert.Null(await documentService.GetDocumentThumbnailAsync(99, false));

            var types = await IoC.Resolve<IDocumentTypeService>().GetAllAsync();
            var brands = await IoC.Resolve<IBrandService>().GetAllAsync();
            Assert.NotEmpty(brands);

            await IoC.Resolve<IRepositoryInitialization>().Initialize();
            var repository = IoC.Resolve<IDocumentRepository>();
            await repository.DeleteAllAsync();
            await repository.RemoveAllDependenciesAsync();
            // The types are replaced before the documents are merged, so the merge can link
            // documents to existing types.
            await IoC.Resolve<IDocumentTypeRepository>().ReplaceAllAsync(types);
            await repository.UpdateOrInsertAsync(documents);

            // The grid groups by the type links the merge wrote.
            var links = await repository.GetAllTypesRelationsAsync();
            // Each document-to-type pair from the server must appear as exactly one stored link,
            // with nothing missing and nothing extra.
            Assert.Equal(documents.SelectMany(d => d.Types.Select(t => d.Id + ":" + t.Id)).OrderBy(s => s),
                links.Select(l => l.DocumentId + ":" + l.TypeId).OrderBy(s => s));
        }

        [Fact]
        public async Task Search_OnlineAsksTheServer_OfflineSearchesTitlesAndTheTextsOfDownloadedDocuments()
        {
            await StoreServerDocumentsAsync();
            // Only document 2's text is saved locally. This makes it the only document whose words
            // the offline search can find.
            await DownloadTextAsync(2);
            var searchService = IoC.Resolve<ISearchService>();

            // Online the server finds words inside every PDF, downloaded or not.
            var online = await searchService.SearchAsync("Cobalt");
            Assert.True(online.IsOnlineSearch);
            // Cobalt is on a page of document 1, which is not downloaded. Only the server's search
            // finds it.
            Assert.Equal(new[] { 1 }, online.Ids);

            TestApp.Online = false;
            var inText = await searchService.SearchAsync("Emerald");
            Assert.False(inText.IsOnlineSearch);
            Assert.Equal(new[] { 2 }, inText.Ids);
            // "brochure" is matched offline through document 3's title, not through a text file.
            Assert.Equal(new[] { 3 }, (await searchService.SearchAsync("brochure")).Ids);
            // Offline only the texts of downloaded documents can be searched.
            Assert.Empty((await searchService.SearchAsync("cobalt")).Ids);
            Assert.Empty((await searchService.SearchAsync("quartzite")).Ids);
        }

        [Fact]
        public async Task Search_FallsBackToTheDeviceWhenTheServerCannotBeReached()
        {
            await StoreServerDocumentsAsync();
            await DownloadTextAsync(2);

            var settings = Plugin.Settings.CrossSettings.Current;
            // Nothing should answer on port 1, so the online search fails and the service falls
            // back to searching on the device.
            settings.AddOrUpdateValue(nameof(IAppSettings.ApiUrl), "http://127.0.0.1:1/api/");
            try
            {
                var result = await IoC.Resolve<ISearchService>().SearchAsync("feldspar");
                Assert.False(result.IsOnlineSearch);
                Assert.Equal(new[] { 2 }, result.Ids);
            }
            finally
            {
                // The real API URL is restored in finally, so later tests on the shared settings
                // reach the server even if an assert failed.
                settings.AddOrUpdateValue(nameof(IAppSettings.ApiUrl), TestApp.ApiUrl);
            }
        }

        [Fact]
        public async Task PdfCombine_ReturnsTheUrlOfOnePdfOfTheRequestedPagesInOrder()
        {
            // Pages are given in the order 3 then 1, so the test can tell whether the combined PDF
            // keeps the requested order or sorts the pages.
            var request = new PdfCombineRequest
            {
                Items = new[]
                {
                    new DocPage { DocumentId = 1, Pages = new[] { 3, 1 } },
                    new DocPage { DocumentId = 2, Pages = new[] { 2 } }
                }
            };

            var response = await IoC.Resolve<IPDFCombineService>().GetPDFCombineURLAsync(request);

            Assert.True(response.Success);
            using (var client = new HttpClient())
            using (var pdf = PdfDocument.Open(await client.GetByteArrayAsync(response.File)))
            {
                // Single throws if a page contains none of the three keywords, or more than one.
                // Each page must therefore map to exactly one keyword: cobalt, aurora, emerald.
                Assert.Equal(new[] { "cobalt", "aurora", "emerald" },
                    pdf.GetPages().Select(p => new[] { "cobalt", "aurora", "emerald" }.Single(k => p.Text.Contains(k))));
            }
        }

        /// <summary>
        /// Clears the document tables and merges every document from the server, giving the search
        /// a known set of rows.
        /// </summary>
        private static async Task StoreServerDocumentsAsync()
        {
            await IoC.Resolve<IRepositoryInitialization>().Initialize();
            var repository = IoC.Resolve<IDocumentRepository>();
            await repository.DeleteAllAsync();
            await repository.RemoveAllDependenciesAsync();
            await repository.UpdateOrInsertAsync(await IoC.Resolve<IDocumentService>().GetAllAsync());
        }

        /// <summary>
        /// What a PDF download leaves for the search: the document marked downloaded and its text
        /// saved lower-cased to Texts/{id}.txt.
        /// </summary>
        private static async Task DownloadTextAsync(int documentId)
        {
            var folders = IoC.Resolve<IDokuAppSpecialFolders>();
            Directory.CreateDirectory(folders.TextsSubfolder);
            var text = await IoC.Resolve<IDocumentService>().GetContentAsync(documentId);
            // The file name is the document id. Lower-casing the text matches it with the
            // "Emerald" search above, which is capitalised.
            File.WriteAllText(Path.Combine(folders.TextsSubfolder, documentId + ".txt"), text.ToLower());
            await IoC.Resolve<IDocumentRepository>().SetDownloadedAsync(documentId, true, "hash");
        }
    }
}
