/*
 * Tests the app's repositories against a real SQLite file that TestApp sets up once. Each test
 * first runs the repository initialization. One test reads sqlite_master to check that each
 * expected table exists. The other test clears the document tables and merges two lists of
 * documents in turn. It then checks which rows survive, that local download state is kept, and
 * which brand links are rewritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Inversion;
using Xunit;

namespace DocumentApp.Tests
{
    /// <summary>
    /// The app's repositories on a real SQLite file. One database serves the whole run, so these
    /// tests do not run in parallel.
    /// </summary>
    [Collection("Database")]
    public class RepositoryTests
    {
        public RepositoryTests()
        {
            // Every test instance calls this. It needs TestApp's container and database path
            // before anything is resolved.
            TestApp.EnsureStarted();
        }

        [Fact]
        public async Task RepositoryInitialization_CreatesTheTablesOfEveryRepository()
        {
            // Initialize is called again in the other tests too, so it must work on tables that
            // already exist.
            await IoC.Resolve<IRepositoryInitialization>().Initialize();

            var tables = ReadTableNames();
            // Each repository's own table and the document link tables must all be present after
            // initialization.
            foreach (var table in new[] { "Document", "Document_Type", "Document_Brand", "Document_Category",
                                          "Brand", "Category", "DocumentType", "Bookmark", "BookmarkFolder", "DocumentCart" })
            {
                Assert.Contains(table, tables);
            }

            // A second start finds the tables and migrates them instead of failing.
            await IoC.Resolve<IRepositoryInitialization>().Initialize();
        }

        [Fact]
        public async Task UpdateOrInsert_InsertsNewUpdatesChangedAndDeletesUnlisted()
        {
            await IoC.Resolve<IRepositoryInitialization>().Initialize();
            var repository = IoC.Resolve<IDocumentRepository>();
            // Documents and their link rows are both cleared, so leftovers from other tests on the
            // shared database cannot change the counts.
            await repository.DeleteAllAsync();
            await repository.RemoveAllDependenciesAsync();

            await repository.UpdateOrInsertAsync(new List<Document> { Doc(1, "One", 10), Doc(2, "Two", 10), Doc(3, "Three", 11) });
            // Document 2 is marked downloaded with a local hash before the second merge, to check
            // that the merge keeps local state.
            await repository.SetDownloadedAsync(2, true, "local-hash");

            // The second list names only documents 2 and 4, so the merge deletes 1 and 3 and adds
            // 4.
            await repository.UpdateOrInsertAsync(new List<Document> { Doc(2, "Two, revised", 12), Doc(4, "Four", 10) });

            var documents = (await repository.GetAllAsync()).OrderBy(d => d.Id).ToList();
            Assert.Equal(new[] { 2, 4 }, documents.Select(d => d.Id));

            var updated = documents[0];
            Assert.Equal("Two, revised", updated.Title);
            // The local state of a document survives the merge.
            Assert.True(updated.Downloaded);
            Assert.Equal("local-hash", updated.LocalPdfHash);
            Assert.False(updated.IsDeleted);

            var brandRelations = await repository.GetAllBrandsRelationsAsync();
            // Document 2's brand link moves from 10 to 12. The links of the deleted documents 1
            // and 3 are gone.
            Assert.Equal(new[] { "2:12", "4:10" },
                brandRelations.Select(r => r.DocumentId + ":" + r.BrandId).OrderBy(s => s));
        }

        /// <summary>
        /// UpdatedOn uses the id as the day of month, so this helper only works for ids 1 to 31.
        /// </summary>
        private static Document Doc(int id, string title, int brandId)
        {
            return new Document
            {
                Id = id,
                Title = title,
                FileName = "doc" + id + ".pdf",
                UpdatedOn = new DateTime(2020, 1, id),
                Brands = new List<Brand> { new Brand { Id = brandId, Name = "Brand " + brandId } }
            };
        }

        private static List<string> ReadTableNames()
        {
            // A separate connection on the same file reads the schema directly, without going
            // through the repositories.
            using (var connection = new SQLite.SQLiteConnection(TestApp.DatabasePath))
            {
                return connection.QueryScalars<string>("select name from sqlite_master where type = 'table'");
            }
        }
    }
}
