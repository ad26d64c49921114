/*
 * Drives the whole app on a test device to check three things: the brand filter on the documents
 * grid, manual and background sync, and a first run that starts while the content server is down.
 * Each test starts an AppRun, acts through view ids and view models, and asserts on the grid's ids
 * or titles. Where the server's data must change, the helpers rewrite the documents.json that the
 * run's content folder serves. Tests that check persistence stop the device and start a second
 * AppRun from the first one. This second run keeps the earlier settings and database.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;
using DocumentApp.Server;
using Mediathek.Core.ViewModels;
using Newtonsoft.Json.Linq;
using Plugin.Settings;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>Filtering the documents, manual and background sync; and a first run while the server is down.</summary>
    public class FilterSyncTests
    {
        /// <summary>The ids of the documents the grid shows, over all type groups but "New".</summary>
        private static int[] GridDocumentIds(AppRun run)
        {
            // Group TypeId 0 is left out. Distinct is needed because a document listed under
            // several types appears in several groups. The ids are sorted so that they can be
            // compared with an ordered array.
            var grid = run.ViewModel<DocumentsGridViewModel>();
            // If a document sits in two type groups, it still yields its id only once. For
            // example, ids 4 and 4 from two groups become a single 4.
            return grid.GroupedItems.Where(g => g.TypeId != 0).SelectMany(g => g.Items).Select(i => i.Id).Distinct().OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// Reads a TextView's text on the device's UI thread through Device.Run, not on the test
        /// thread.
        /// </summary>
        private static string Text(AppRun run, string id)
        {
            return run.Device.Run(() => ((TextView)run.Device.FindView(id)).Text);
        }

        /// <summary>On the server: document 7 removed, document 6 retitled, a copy of document 4 added as document 9.</summary>
        private static void ChangeServerDocuments(AppRun run)
        {
            // The file is read, changed and written back whole. A sync after this call sees the
            // same count of documents as before: 8 minus 1 removed plus 1 added is 8.
            var file = Path.Combine(run.ContentFolder, "documents.json");
            var documents = JArray.Parse(File.ReadAllText(file));
            documents.First(d => (int)d["Id"] == 7).Remove();
            var changed = documents.First(d => (int)d["Id"] == 6);
            changed["Title"] = "Mounting Video, new cut";
            changed["UpdatedOn"] = "2025-01-01T00:00:00Z";
            // DeepClone makes the new entry an independent copy, so setting its Id and Title
            // leaves document 4 in the array unchanged.
            var added = documents.First(d => (int)d["Id"] == 4).DeepClone();
            added["Id"] = 9;
            added["Title"] = "Service Web Page";
            added["UpdatedOn"] = "2025-01-01T00:00:00Z";
            documents.Add(added);
            File.WriteAllText(file, documents.ToString());
        }

        /// <summary>
        /// Same selection as GridDocumentIds, but it yields sorted distinct titles. The sync tests
        /// use it because titles show a retitle, which ids cannot.
        /// </summary>
        private static string[] GridTitles(AppRun run)
        {
            var grid = run.ViewModel<DocumentsGridViewModel>();
            return grid.GroupedItems.Where(g => g.TypeId != 0).SelectMany(g => g.Items).Select(i => i.Title).Distinct().OrderBy(i => i).ToArray();
        }

        [Fact]
        public void Filter_ByOneBrand_ShowsExactlyThatBrandsDocuments_AndTheCountMatches()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                run.Do(d => d.Tap("showAllButton"));
                // The first country with "show all" lists every document from 1 to 8, so the
                // filter below starts from the full set.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, GridDocumentIds(run));

                run.Do(d => d.Tap("filterButton"));
                var filter = run.ViewModel<FilterNavigationViewModel>();
                Assert.NotNull(filter);
                run.Do(d => d.ClickItem("filterMarketList", 1));     // Northline: documents 1, 4, 5 and 8
                Assert.Equal("Northline", Text(run, "selectedBrandsLabel"));
                // The documents label starts with the matching count, here 4 for the four ids
                // asserted after filterSelect.
                Assert.StartsWith("4 ", Text(run, "filterLabelDocuments"));

                // The grid changes only when filterSelect is tapped. The label above already
                // counted the result before that.
                run.Do(d => d.Tap("filterSelect"));
                Assert.Equal(new[] { 1, 4, 5, 8 }, GridDocumentIds(run));
                Assert.True(run.ViewModel<DocumentsGridViewModel>().IsFiltered);
            }
        }

        [Fact]
        public void Filter_InACountryThatSavesTheFirstFilter_IsKeptForTheNextStart()
        {
            using (var run = AppRun.Start())
            {
                run.Do(d => d.SelectItem("selectCountrySpinner", 1));    // Switzerland: a language (brand) to choose
                run.Do(d => d.SelectItem("selectLanguageSpinner", 0));   // Northline
                run.Do(d => d.Tap("nextScreen"));
                run.Do(d => d.Tap("android:button1"));
                run.AwaitDocuments();
                run.Do(d => d.Tap("showAllButton"));
                // Choosing a brand at country selection already filters the first start to that
                // brand's ids.
                Assert.Equal(new[] { 1, 4, 5, 8 }, GridDocumentIds(run));

                run.Do(d => d.Tap("filterButton"));
                // Westmark is switched on before Northline is switched off. The ids asserted
                // afterwards are those of the new selection.
                run.Do(d => d.ClickItem("filterMarketList", 2));     // Westmark on, then Northline off
                run.Do(d => d.ClickItem("filterMarketList", 1));
                run.Do(d => d.Tap("filterSelect"));
                Assert.Equal(new[] { 1, 2, 6, 8 }, GridDocumentIds(run));

                // The device is stopped before the second AppRun starts from it, so the second
                // start reads the filter that the first run saved.
                run.Device.Stop();
                using (var second = AppRun.Start(previous: run))
                {
                    second.Do(d => d.Tap("showAllButton"));
                    Assert.Equal(new[] { 1, 2, 6, 8 }, GridDocumentIds(second));
                }
            }
        }

        [Fact]
        public void ManualSync_FromTheDocumentsMenu_ShowsDocumentsAddedChangedAndRemovedOnTheServer()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                run.Do(d => d.Tap("showAllButton"));
                run.Do(d => d.Tap("filterButton"));
                run.Do(d => d.ClickItem("filterMarketList", 3));     // Eastwood: documents 3, 7 and 8
                run.Do(d => d.Tap("filterSelect"));
                Assert.Contains("Reference Project on Vimeo", GridTitles(run));

                // The server's data changes only after the filter is applied. The sync therefore
                // has to replace documents the grid already shows, including the Vimeo one, which
                // is removed.
                ChangeServerDocuments(run);
                run.Do(d => d.Tap("synchronizeButton"));
                // Waits up to 20000 ms for the added document's title, because the sync runs in
                // the background after the tap.
                Assert.True(run.Device.WaitFor(() => GridTitles(run).Contains("Service Web Page"), 20000));
                // The filter in force is reset, with its notice.
                Assert.Contains(Localization.FiltersHaveBeenReset, run.Device.DescribeScreen());
                Assert.False(run.ViewModel<DocumentsGridViewModel>().IsFiltered);
                var titles = GridTitles(run);
                Assert.DoesNotContain("Reference Project on Vimeo", titles);
                Assert.Contains("Mounting Video, new cut", titles);
                // The count is 8, from 8 titles, minus document 7, plus document 9. Document 6 is
                // counted once, under its new title.
                Assert.Equal(8, titles.Length);
            }
        }

        [Fact]
        public void BackgroundSync_AtStart_WhenTheLastIsOver9HoursOld_ShowsTheServersChanges()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                run.Device.Stop();
                ChangeServerDocuments(run);

                using (var second = AppRun.Start(launch: false, previous: run))
                {
                    // The value is written after the AppRun is created with launch false and
                    // before Launch. The start then sees a last sync ten hours old, which is over
                    // the nine-hour limit the test name gives, so it syncs.
                    CrossSettings.Current.AddOrUpdateValue("LastDocumentsSynchronization", (DateTime?)DateTime.Now.AddHours(-10));
                    second.Launch();
                    second.Do(d => d.Tap("showAllButton"));
                    Assert.True(second.Device.WaitFor(() => GridTitles(second).Contains("Service Web Page"), 20000));
                    Assert.DoesNotContain("Reference Project on Vimeo", GridTitles(second));
                }
            }
        }

        [Fact]
        public void FirstRun_WithTheServerDown_ShowsTheErrorOnTheSplash_AndGoesOnWhenItComesUp()
        {
            using (var run = AppRun.Start(launch: false))
            using (var server = new ContentServer())
            {
                // Port 0 lets the OS pick a free loopback port. The listener is stopped at once,
                // so nothing answers on that port until the server is started on it.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // The app's API URL points at the closed port, so the initial sync after country
                // selection fails.
                CrossSettings.Current.AddOrUpdateValue("ApiUrl", "http://127.0.0.1:" + port + "/api/");
                run.Launch();
                run.Do(d => d.SelectItem("selectCountrySpinner", 0));
                run.Do(d => d.Tap("nextScreen"));
                // This tap goes to the device directly, not through run.Do.
                run.Device.Tap("android:button1");

                // Waits until the splash view model is shown and its error label has text.
                Assert.True(run.Device.WaitFor(() => run.ViewModel<SplashDelayViewModel>() != null && Text(run, "error_msg").Length > 0, 20000));
                // After three seconds and a retry the app must still be on the splash with the
                // error showing, not move on.
                System.Threading.Thread.Sleep(3000);     // a retry (four downloads 500 ms apart) later the error still shows
                Assert.NotEmpty(Text(run, "error_msg"));
                Assert.NotNull(run.ViewModel<SplashDelayViewModel>());

                // The content server starts on the same port the ApiUrl names. The retrying splash
                // can then finish the sync and reach the top documents within 30 s.
                server.Start(run.ContentFolder, port);
                Assert.True(run.Device.WaitFor(() => run.ViewModel<TopDocumentsViewModel>() != null, 30000));
            }
        }
    }
}
