/*
 * Runs the app through document selections and checks which view model, view or intent each kind
 * of document leads to: a video, a YouTube, Vimeo or web page link, another app, a PDF link, and a
 * deep link. Other tests check the impressum and its long-press sync, the reset that a change of
 * country performs, and the analytics calls. Most tests use ShowAll to reach the full grid after
 * the first country is chosen. They then use Select, which runs the type group's
 * ItemSelectedCommand the same way a tapped row does. Assertions read view models, views found by
 * id, and what the device records: sent intents, toasts, crashes and the top activity.
 */
using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Gms.Analytics;
using Android.Webkit;
using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels;
using MvvmCross.Platform;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>
    /// Media documents (video, YouTube, Vimeo, web page, other apps), the web viewer of PDF links,
    /// deep links, the impressum, change of country with reset, analytics.
    /// </summary>
    public class MediaAndMoreTests
    {
        /// <summary>
        /// The URL that both "Product Film" and the document opened by deep link id 5 must play.
        /// </summary>
        const string VideoUrl = "https://download.blender.org/peach/bigbuckbunny_movies/BigBuckBunny_320x180.mp4";

        /// <summary>
        /// Chooses the first country, which the impressum test shows as Austria, and returns the
        /// grid view model with every document.
        /// </summary>
        static DocumentsGridViewModel ShowAll(AppRun run)
        {
            run.ChooseFirstCountry();
            run.Do(d => d.Tap("showAllButton"));
            return run.ViewModel<DocumentsGridViewModel>();
        }

        /// <summary>Taps a document of the grid's per-type lists, as its row does (the type's ItemSelectedCommand).</summary>
        static void Select(AppRun run, DocumentsGridViewModel grid, string title)
        {
            // First throws if no type group holds a document with that title, so a misspelt title
            // fails the test right here.
            var type = grid.GroupedItems.First(t => t.Items.Any(i => i.Title == title));
            var item = type.Items.First(i => i.Title == title);
            // The command runs on the device's thread inside run.Do, so the test goes on only
            // after the navigation it starts.
            run.Do(d => d.Run(() => type.ItemSelectedCommand.Execute(item)));
        }

        [Fact]
        public void Video_OpensVideoView_PlayingItsUrl()
        {
            using (var run = AppRun.Start())
            {
                Select(run, ShowAll(run), "Product Film");

                Assert.Equal(VideoUrl, run.ViewModel<VideoViewModel>().URL);
                // Both the view model and the Android VideoView must hold the URL, and the player
                // must already be playing.
                var player = (Android.Widget.VideoView)run.Device.FindView("videoView");
                Assert.Equal(VideoUrl, player.VideoUri.ToString());
                Assert.True(player.IsPlaying);
            }
        }

        [Fact]
        public void YoutubeVimeoAndWebPage_OpenSimpleUrlView_WithThePlayerPageOrTheUrl()
        {
            using (var run = AppRun.Start())
            {
                var grid = ShowAll(run);

                Select(run, grid, "Mounting Video on YouTube");
                // For YouTube, only the video id is kept. It is found again in the HTML the
                // WebView loaded as Data.
                Assert.Equal("aqz-KE-bpKQ", run.ViewModel<SimpleUrlViewModel>().VideoId);
                Assert.Contains("aqz-KE-bpKQ", ((WebView)run.Device.FindView("VideoWebView")).Data);
                // Back returns to the grid, so the next Select starts from the same screen.
                run.Do(d => d.Back());

                Select(run, grid, "Reference Project on Vimeo");
                Assert.Contains("https://player.vimeo.com/video/76979871", ((WebView)run.Device.FindView("VideoWebView")).Data);
                run.Do(d => d.Back());

                Select(run, grid, "Company Web Page");
                Assert.NotNull(run.ViewModel<SimpleUrlViewModel>());
                // A plain web page is loaded by its URL, not wrapped in HTML Data like the players
                // above.
                Assert.Equal("https://example.com/", ((WebView)run.Device.FindView("VideoWebView")).Url);
            }
        }

        [Fact]
        public void LinkInPdf_OpensTheWebViewerOnTheUri()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                // The link comes from the PDF viewer (PdfViewModel.ShowLinkCommand, as PDFViewUniversal's link tap calls it).
                var pdf = Mvx.IocConstruct<PdfViewModel>();

                // Executing the command on the device thread must open the web viewer on the same
                // URI that was passed in.
                run.Do(d => d.Run(() => pdf.ShowLinkCommand.Execute("https://example.com/datasheet")));

                Assert.Equal("https://example.com/datasheet", run.ViewModel<WebViewerViewModel>().UriLink);
                Assert.Equal("https://example.com/datasheet", ((WebView)run.Device.FindView("web_view")).Url);
            }
        }

        [Fact]
        public void MobileApp_OpensTheAppByItsDeepLink_OrItsStorePageWhenNotInstalled()
        {
            using (var run = AppRun.Start())
            {
                var grid = ShowAll(run);

                Select(run, grid, "Planner App");
                // The device has no such package yet, so the selection sends a view intent to the
                // Play Store page.
                var store = run.Device.SentIntents.Last();
                Assert.Equal(Intent.ActionView, store.Action);
                Assert.Equal("https://play.google.com/store/apps/details?id=com.example.plannerapp", store.Data.ToString());

                // The package and its URL scheme are registered as installed. The same selection
                // then sends the app's own deep link.
                run.Device.Options.OtherPackages.Add("com.example.plannerapp");
                run.Device.Options.OtherAppSchemes.Add("plannerapp");
                Select(run, grid, "Planner App");
                var app = run.Device.SentIntents.Last();
                Assert.Equal(Intent.ActionView, app.Action);
                Assert.Equal("plannerapp://open", app.Data.ToString());
            }
        }

        [Fact]
        public void DeepLink_OpensThatDocument()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                // The deep links below are opened on a second run whose app is not running.
                run.Device.Stop();

                // The link starts the app that is not running.
                using (var second = AppRun.Start(launch: false, previous: run))
                {
                    // An id the server does not know leaves the app where it is.
                    second.Do(d => d.Open("hagermediathek://docId/999"));
                    // The result of WaitFor is not asserted. The two asserts after it decide the
                    // outcome: the unknown id must cause no crash and must leave the grid showing.
                    second.Device.WaitFor(() => second.ViewModel<DocumentsGridViewModel>() != null, 60000);
                    Assert.Empty(second.Device.Crashes);
                    Assert.NotNull(second.ViewModel<DocumentsGridViewModel>());

                    second.Do(d => d.Open("hagermediathek://docId/5"));
                    // WaitFor uses its default timeout here. The assert after it fails if no video
                    // view model has appeared.
                    second.Device.WaitFor(() => second.ViewModel<VideoViewModel>() != null);

                    Assert.Equal(VideoUrl, second.ViewModel<VideoViewModel>().URL);
                }
            }
        }

        [Fact]
        public void Impressum_ShowsVersionCountryAndLastSync_AndLongPressSyncs()
        {
            using (var run = AppRun.Start())
            {
                ShowAll(run);
                var settings = Mvx.Resolve<IAppSettings>();
                // The sync time is captured before the impressum opens. It is the value the
                // impressum must print, and the baseline that the later sync must pass.
                var firstSync = settings.LastDocumentsSynchronization.Value;

                run.Do(d => d.Tap("impressumButton"));

                var text = ((Android.Widget.TextView)run.Device.FindView("syncDate")).Text;
                Assert.Contains("Version " + run.Device.VersionName, text);
                Assert.Contains("Austria", text);
                // The time is printed in local time as day.month.year hours:minutes.
                Assert.Contains("Last Synchronization " + firstSync.ToLocalTime().ToString("dd.MM.yyyy HH:mm"), text);
                Assert.Contains("Term of Use", ((Android.Widget.TextView)run.Device.FindView("leftText")).Text);

                run.Do(d => d.LongTap("syncDate"));

                Assert.Contains(run.Device.Toasts, t => t.Text == "Synchronization started.");
                // The long press must update the stored sync time to a later value, not only show
                // the toast.
                Assert.True(run.Device.WaitFor(() => settings.LastDocumentsSynchronization.Value > firstSync));
            }
        }

        [Fact]
        public void ChangeOfCountry_EmptiesBookmarksCartAndDownloads_AndSyncsForTheNewCountry()
        {
            using (var run = AppRun.Start())
            {
                var grid = ShowAll(run);
                var catalogue = grid.Items.First(i => i.Title == "Product Catalogue");
                // The download runs on the device thread. The next line waits until the item
                // reports itself downloaded.
                run.Do(d => d.Run(() => catalogue.ToggleDownloadAsync()));
                Assert.True(run.Device.WaitFor(() => catalogue.Downloaded));
                // Result and Wait block the test until each insert is done, so a bookmark, a
                // folder and a cart entry exist before the country changes.
                var folderId = Mvx.Resolve<IBookmarkFolderRepository>().InsertAsync(new BookmarkFolder { Name = "Offers" }).Result;
                Mvx.Resolve<IBookmarkRepository>().InsertAsync(new Bookmark { DocumentId = catalogue.Id, Name = "Page 1", FolderId = folderId }).Wait();
                Mvx.Resolve<IDocumentCartRepository>().AddAsync(catalogue.Id).Wait();
                var downloads = Mvx.Resolve<IDokuAppSpecialFolders>().PdfsSubfolder;
                // This precondition proves that a file exists to be removed, so the empty check
                // after the change means something.
                Assert.NotEmpty(Directory.GetFiles(downloads, "*", SearchOption.AllDirectories));

                run.Do(d => d.Tap("impressumButton"));
                run.Do(d => d.Tap("changeCountry"));
                run.Do(d => d.SelectItem("selectCountrySpinner", 1));
                run.Do(d => d.Tap("nextScreen"));
                run.Do(d => d.Tap("android:button1"));
                run.AwaitDocuments();

                var settings = Mvx.Resolve<IAppSettings>();
                // Spinner index 1 selects the country that the settings then hold as CH.
                Assert.Equal(DocumentApp.Core.Enums.Country.CH, settings.Country);
                Assert.True(settings.InitialSynchronizationDone);
                Assert.NotNull(run.ViewModel<TopDocumentsViewModel>());
                Assert.Empty(Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result);
                Assert.Equal(0, Mvx.Resolve<IBookmarkFolderRepository>().GetCountAsync().Result);
                Assert.Equal(0u, Mvx.Resolve<IDocumentCartRepository>().CountItemsAsync().Result);
                // Passes either when the PDF folder is gone or when it holds no files.
                Assert.False(Directory.Exists(downloads) && Directory.GetFiles(downloads, "*", SearchOption.AllDirectories).Any());

                // The catalogue downloaded before the change is to be downloaded again, and then opens with its pages.
                run.Do(d => d.Tap("documentCell"));
                var top = run.ViewModel<TopDocumentsViewModel>();
                Assert.True(run.Device.WaitFor(() => top.Items[0].Downloaded));
                run.Do(d => d.Tap("documentCell"));
                // The catalogue's PDF has three pages, so a page count of 3 shows that the whole
                // file was downloaded again.
                Assert.Equal(3, ((DocumentApp.Droid.Views.PdfViewBase)run.Device.TopActivity).CurrentPDFViewCtrl.GetPageCount());
            }
        }

        [Fact]
        public void TrackedScreensAndEvents_ReachAppCenterAndGoogleAnalytics()
        {
            using (var run = AppRun.Start())
            {
                Select(run, ShowAll(run), "Product Film");

                // At least one AppCenter start must have included both the Crashes and Analytics
                // services.
                Assert.Contains(Microsoft.AppCenter.AppCenter.Starts, s => s.Services.Contains(typeof(Microsoft.AppCenter.Crashes.Crashes))
                                                                           && s.Services.Contains(typeof(Microsoft.AppCenter.Analytics.Analytics)));
                // The hits of all Google Analytics trackers are pooled. Any tracker may have sent
                // the screen view or the event.
                var hits = GoogleAnalytics.GetInstance(null).Trackers.SelectMany(t => t.Hits).ToList();
                // "&cd" is the screen name parameter of a hit. "&ea" and "&el" are an event's
                // action and label.
                Assert.Contains(hits, h => h.TryGetValue("&cd", out var screen) && screen == TrackingName.ScreenName.GridView);
                Assert.Contains(hits, h => h.TryGetValue("&ea", out var action) && action == TrackingName.DocumentViewerCategory.PlayVideo
                                           && h.TryGetValue("&el", out var label) && label == "Product Film");
            }
        }
    }
}
