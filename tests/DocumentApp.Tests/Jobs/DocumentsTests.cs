/*
 * Tests the document download life cycle and the library search through AppRun. Downloads must
 * store the PDF and its extracted text under DataRoot/files/Downloads, record the PDF's MD5 hash,
 * and report rising progress. Other tests cover an offline retry and its cancel, cancelling a
 * running download that a named pipe holds back, a new server version found by synchronizing, and
 * removal of a PDF together with its bookmarks. Search is tested online and offline, on the tablet
 * and on the phone. Cell walks every screen root on the device thread and reads view tags, so
 * tests call it again after the grid may have rebound its cells.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Android.Views;
using DocumentApp.Core.Enums;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews.Cells;
using DocumentApp.Droid.Views;
using MvvmCross.Platform;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>
    /// Download a PDF (with progress, file, hash and text), a new version on the server, removing a
    /// downloaded PDF, and the library search.
    /// </summary>
    public class DocumentsTests
    {
        // The first top document and the first document of the sample content.
        private const int CatalogueId = 1;

        [Fact]
        public void TappingADocument_DownloadsItWithProgress_StoresFileHashAndText_AndDownloadAllFetchesACategory()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                var item = run.ViewModel<TopDocumentsViewModel>().Items[0];
                // The catalogue is the first top document, and later checks rely on its id being
                // 1.
                Assert.Equal(CatalogueId, item.Id);
                var progress = new List<int>();
                // Each change of ProgressPercentage is recorded under a lock. The checks further
                // down take the same lock before reading the list.
                item.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(DocumentItemViewModel.ProgressPercentage))
                        lock (progress) progress.Add(item.ProgressPercentage);
                };

                DownloadFirstTopDocument(run, item);

                var pdf = File.ReadAllBytes(PdfPath(run, CatalogueId));
                Assert.Equal(File.ReadAllBytes(Path.Combine(run.ContentFolder, "pdfs", "catalogue.pdf")), pdf);
                var stored = Mvx.Resolve<IDocumentRepository>().GetAsync(CatalogueId).Result;
                Assert.True(stored.Downloaded);
                // The stored local hash is the base64 of the MD5 of the bytes on disk, and it must
                // equal the hash the server reported.
                Assert.Equal(Convert.ToBase64String(MD5.HashData(pdf)), stored.LocalPdfHash);
                Assert.Equal(stored.PdfHash, stored.LocalPdfHash);
                // The saved text holds a word that the offline search later finds only here.
                Assert.Contains("keyword: basalt", File.ReadAllText(TextPath(run, CatalogueId)));
                lock (progress)
                {
                    Assert.Equal(100, progress.Max());
                    // Comparing the list with its sorted copy shows that progress never went back.
                    // For example, 10, 50, 100 passes, while 10, 60, 40, 100 fails.
                    Assert.Equal(progress.OrderBy(p => p), progress);
                }
                // View lookups run on the device thread through Run.
                var statusIcon = run.Device.Run(() => run.Device.FindView("documentCell").FindViewById(run.Device.IdOf("statusIcon")));
                Assert.Equal(ViewStates.Invisible, statusIcon.Visibility);

                // "Download all" of the first category of the grid (the new documents: the Energy Brochure).
                run.Do(d => d.Tap("showAllButton"));
                // The group is taken before the tap, and the wait then watches its items until
                // every one is Downloaded.
                var group = run.ViewModel<DocumentsGridViewModel>().GroupedItems[0];
                run.Do(d => d.Tap("categoryDownloadButton"));
                Assert.True(run.Device.WaitFor(() => group.Items.All(i => i.Status == DocumentStatus.Downloaded)));
                Assert.All(group.Items, i => Assert.True(File.Exists(PdfPath(run, i.Id))));
            }
        }

        [Fact]
        public void WithoutANetwork_ADownloadWaitsForRetry_AndTappingAgainCancelsIt()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                var item = run.ViewModel<TopDocumentsViewModel>().Items[0];
                // The network is off before the tap, so the download cannot start and waits for a
                // retry, which shows the retry image.
                run.Device.Options.NetworkConnected = false;

                run.Do(d => d.Tap("documentCell"));
                Assert.True(run.Device.WaitFor(() => item.Status == DocumentStatus.WaitForRetry));
                Assert.Contains("image=retry_download", run.Device.DescribeScreen());

                // Tapping a document that waits for a retry cancels the download without asking.
                run.Do(d => d.Tap("documentCell"));
                Assert.Equal(DocumentStatus.NotDownloaded, item.Status);
                Assert.False(item.InProgress);
                Assert.False(File.Exists(PdfPath(run, CatalogueId)));
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int mkfifo(string path, uint mode);

        [Fact]
        public void WhileADownloadRuns_TappingAgainAsksToCancel_AndCancelsIt()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                var item = run.ViewModel<TopDocumentsViewModel>().Items[0];

                // The server holds the PDF back until the test lets it go: the file becomes a named pipe.
                var file = Path.Combine(run.ContentFolder, "pdfs", "catalogue.pdf");
                var bytes = File.ReadAllBytes(file);
                File.Delete(file);
                // The PDF is replaced by a FIFO with mode octal 666. Reading a FIFO blocks until a
                // writer opens it, so the server's download stays in progress. mkfifo returns 0 on
                // success.
                Assert.Equal(0, mkfifo(file, Convert.ToUInt32("666", 8)));
                try
                {
                    run.Do(d => d.Tap("documentCell"));
                    Assert.True(run.Device.WaitFor(() => item.Downloading));

                    // A second tap during a running download shows a confirmation, and button1
                    // confirms the cancel.
                    run.Do(d => d.Tap("documentCell"));
                    Assert.Contains(Localization.CancelDownloadConfirmation, run.Device.DescribeScreen());
                    run.Do(d => d.Tap("android:button1"));
                    Assert.Equal(DocumentStatus.NotDownloaded, item.Status);
                    Assert.False(item.InProgress);
                }
                finally
                {
                    // Writing the saved bytes into the pipe releases the blocked read. The write
                    // runs on a task that is waited on for at most 5 seconds, because opening a
                    // FIFO for writing blocks until a reader opens it.
                    System.Threading.Tasks.Task.Run(() => File.WriteAllBytes(file, bytes)).Wait(5000);
                }
                // Settle lets the released download finish its work, and after the cancel no PDF
                // may remain.
                run.Settle();
                Assert.False(File.Exists(PdfPath(run, CatalogueId)));
            }
        }

        [Fact]
        public void ANewVersionOnTheServer_ShowsAsSuch_AndTappingAsksToDownloadItNowOrLater()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                DownloadFirstTopDocument(run, run.ViewModel<TopDocumentsViewModel>().Items[0]);

                var changed = Path.Combine(run.ContentFolder, "pdfs", "energy-brochure.pdf");
                // Overwriting the catalogue with the brochure's bytes changes the PDF on the
                // server, which the synchronization then reports as a new version.
                File.Copy(changed, Path.Combine(run.ContentFolder, "pdfs", "catalogue.pdf"), true);
                run.Do(d => d.Tap("showAllButton"));
                run.Do(d => d.Tap("synchronizeButton"));

                var cell = Cell(run, CatalogueId);
                var item = cell.ViewModel;
                // Cell is looked up again inside the wait and before the tap, since the grid may
                // rebind its cells while it synchronizes.
                Assert.True(run.Device.WaitFor(() => Cell(run, CatalogueId).ViewModel.Status == DocumentStatus.NewVersionAvailable));
                cell = Cell(run, CatalogueId);
                run.Do(d => d.Tap(cell.Content.FindViewById(d.IdOf("thumbnail"))));
                // Tapping a document with a new version shows a popup that asks whether to
                // download it now or later.
                Assert.Contains(Localization.DocumentUpdatedPopupMessage, run.Device.DescribeScreen());

                // The first entry of the popup's list is chosen, and the test then expects a fresh
                // download of the changed bytes.
                run.Do(d => d.ClickItem("android:list", 0));
                Assert.True(run.Device.WaitFor(() => Cell(run, CatalogueId).ViewModel.Status == DocumentStatus.Downloaded));
                Assert.Equal(File.ReadAllBytes(changed), File.ReadAllBytes(PdfPath(run, CatalogueId)));
            }
        }

        [Fact]
        public void RemovingADownloadedPdf_DeletesItsFilesAndOnlyItsBookmarks()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                DownloadFirstTopDocument(run, run.ViewModel<TopDocumentsViewModel>().Items[0]);

                // A folder whose id is the document's id, holding a bookmark of another document.
                var folder = new BookmarkFolder { Name = "Projects" };
                Mvx.Resolve<IBookmarkFolderRepository>().InsertAsync(folder).Wait();
                // The new folder gets id 1, the catalogue's id. The "Other" bookmark in that
                // folder must survive, so removal must go by document id and not by folder id.
                Assert.Equal(CatalogueId, folder.Id);
                var bookmarks = Mvx.Resolve<IBookmarkRepository>();
                bookmarks.InsertAsync(new Bookmark { DocumentId = CatalogueId, Page = 0, FolderId = 0, Name = "Own" }).Wait();
                bookmarks.InsertAsync(new Bookmark { DocumentId = CatalogueId, Page = 1, FolderId = folder.Id, Name = "Own in folder" }).Wait();
                bookmarks.InsertAsync(new Bookmark { DocumentId = 2, Page = 2, FolderId = folder.Id, Name = "Other" }).Wait();

                run.Do(d => d.Tap("showAllButton"));
                var cell = Cell(run, CatalogueId);
                // A long tap opens a popup, and tapping the content of the last popup shown
                // removes the download.
                run.Do(d => d.LongTap(cell.Content.FindViewById(d.IdOf("container"))));
                run.Do(d => d.Tap(d.ShowingPopups.Last().ContentView));

                Assert.True(run.Device.WaitFor(() => Cell(run, CatalogueId).ViewModel.Status == DocumentStatus.NotDownloaded));
                Assert.False(File.Exists(PdfPath(run, CatalogueId)));
                Assert.False(File.Exists(TextPath(run, CatalogueId)));
                Assert.False(Mvx.Resolve<IDocumentRepository>().GetAsync(CatalogueId).Result.Downloaded);
                // Both of the catalogue's bookmarks go, the one in folder 0 and the one in the new
                // folder, while the other document's bookmark stays.
                Assert.Equal(new[] { "Other" }, bookmarks.GetAllAsync().Result.Select(b => b.Name));
                Assert.Contains(Mvx.Resolve<IBookmarkFolderRepository>().GetAllAsync().Result, f => f.Id == folder.Id);
            }
        }

        [Fact]
        public void Search_ListsOnlyTheHits_FindsSavedTextsOffline_AndAlertsWhenNothingIsFound()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                DownloadFirstTopDocument(run, run.ViewModel<TopDocumentsViewModel>().Items[0]);
                run.Do(d => d.Tap("showAllButton"));
                var grid = run.ViewModel<DocumentsGridViewModel>();

                // A word of a title, on the server.
                Search(run, "guide");
                // Online, "guide" matches only document 2 by its title.
                Assert.Equal(new[] { 2 }, HitIds(grid));

                // A word found nowhere.
                Search(run, "zirconium");
                Assert.Contains(Localization.SearchEmpty, run.Device.DescribeScreen());
                run.Do(d => d.Tap("android:button1"));

                // Without a network: a word found nowhere, then one only inside the downloaded catalogue (page 2).
                run.Device.Options.NetworkConnected = false;
                Search(run, "zirconium");
                Assert.Contains(Localization.SearchEmptyOffline, run.Device.DescribeScreen());
                run.Do(d => d.Tap("android:button1"));
                Search(run, "basalt");
                Assert.Equal(new[] { CatalogueId }, HitIds(grid));

                // The hit opens with the term searched inside the PDF.
                run.Do(d => d.Tap(Cell(run, CatalogueId).Content.FindViewById(d.IdOf("thumbnail"))));
                var viewer = ((PdfViewBase)run.Device.TopActivity).CurrentPDFViewCtrl;
                // The null-conditional reads allow polling before the viewer has created its
                // search model. The hit is on page 2.
                Assert.True(run.Device.WaitFor(() => viewer.PdfSearchModel?.Results?.Count > 0));
                Assert.Equal(new[] { 2 }, viewer.PdfSearchModel.Results.Select(r => r.Page).ToArray());
            }
        }

        [Fact]
        public void Search_OnThePhone_TakesTheWordInTheListsHeaderRow_AndItsCancelBringsAllBack()
        {
            // On the phone there is no searchBox. The search field sits in the list's header row,
            // so scrolling to position 0 brings it into view before typing.
            using (var run = AppRun.Start(phone: true))
            {
                run.ChooseFirstCountry();
                var grid = run.ViewModel<DocumentsGridViewModel>();
                // The ids shown before searching, which the cancel must bring back.
                var all = HitIds(grid);
                Assert.Null(run.Device.FindView("searchBox"));

                run.Do(d => d.Scroll("documentCategoryList", 0));
                Search(run, "guide");
                Assert.Equal(new[] { 2 }, HitIds(grid));
                // The spinner must be hidden once the search has finished.
                Assert.False(run.Device.Run(() => run.Device.FindView("imgSpinner").IsShown));

                run.Do(d => d.Tap("imgCancel"));
                Assert.Equal(all, HitIds(grid));
            }
        }

        private static void DownloadFirstTopDocument(AppRun run, DocumentItemViewModel item)
        {
            run.Do(d => d.Tap("documentCell"));
            // The wait requires both the Downloaded status and the text file, so callers can read
            // the text right after it returns.
            Assert.True(run.Device.WaitFor(() => item.Status == DocumentStatus.Downloaded && File.Exists(TextPath(run, item.Id))));
        }

        private static void Search(AppRun run, string text)
        {
            // replace: true clears the earlier term, and the IME action then submits the search.
            run.Do(d => d.Type("txtSearch", text, replace: true));
            run.Do(d => d.PressImeAction("txtSearch"));
        }

        private static int[] HitIds(DocumentsGridViewModel grid)
        {
            // Distinct counts once a document shown in several groups, such as the Energy Brochure
            // in New and in Brochures. The ids are then sorted.
            return grid.GroupedItems.SelectMany(g => g.Items).Select(i => i.Id).Distinct().OrderBy(i => i).ToArray();
        }

        /// <summary>The grid cell on screen that shows the document.</summary>
        internal static DocumentItemCell Cell(AppRun run, int documentId)
        {
            // Cells are found through the Tag of the views on the device thread. The result is
            // null when no cell on screen shows the id.
            return run.Device.Run(() => run.Device.ScreenRoots.SelectMany(Descendants).Select(v => v.Tag).OfType<DocumentItemCell>()
                .FirstOrDefault(c => c.ViewModel?.Id == documentId));
        }

        private static IEnumerable<View> Descendants(View view)
        {
            // The walk is depth-first and yields the view itself before its children.
            yield return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (var child in Descendants(group.GetChildAt(i)))
                        yield return child;
        }

        /// <summary>
        /// The PDF of a document is named by its id under files/Downloads/Pdfs in the app's data
        /// root, for example 1.pdf for the catalogue.
        /// </summary>
        private static string PdfPath(AppRun run, int id) => Path.Combine(run.DataRoot, "files", "Downloads", "Pdfs", id + ".pdf");

        private static string TextPath(AppRun run, int id) => Path.Combine(run.DataRoot, "files", "Downloads", "Texts", id + ".txt");
    }
}
