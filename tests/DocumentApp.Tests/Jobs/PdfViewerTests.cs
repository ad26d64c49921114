/*
 * Drives the app's PDF screen end to end through AppRun: each test seeds a downloaded catalogue
 * with StartWithDownloadedCatalogue, opens it, then taps, swipes and types through run.Do and
 * checks the viewer control, the page label and the bookmark and folder repositories resolved from
 * Mvx. The bookmark helpers build one fixed state (a named bookmark in the default folder, a
 * second one in a new, activated folder), and the overview tests rely on that exact sequence and
 * on its ids. Page numbers use two bases: the viewer's CurrentPage, the label and search results
 * count from 1, while stored bookmark pages count from 0. PdfWithLinks builds a three-page PDF
 * with links and an outline that replaces the sample file on the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Android.Widget;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Views;
using MvvmCross.Platform;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Outline;
using UglyToad.PdfPig.Outline.Destinations;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>Reading a downloaded PDF, searching in it, bookmarks and folders, the overview, the slideshow.</summary>
    public class PdfViewerTests
    {
        /// <summary>
        /// The first run, with the sample catalogue (3 pages; "basalt" stands on page 2), or the PDF given in its place on
        /// the server, put where a download puts it and
        /// marked downloaded through the app's repository; then the app starts again, as after the download. The German
        /// edition picks no country.
        /// </summary>
        private static AppRun StartWithDownloadedCatalogue(bool phone = false, byte[] pdf = null, string packageName = null)
        {
            // Launch is called only after the optional overwrite below, so the replacement PDF is
            // already in the content folder when the app first runs.
            using (var first = AppRun.Start(phone, false, packageName: packageName))
            {
                // The sample catalogue in the server's content folder; it serves as the copy
                // source even when it has just been overwritten.
                var source = Path.Combine(first.ContentFolder, "pdfs", "catalogue.pdf");
                if (pdf != null)
                    File.WriteAllBytes(source, pdf);
                first.Launch();
                // Without a package name the default edition asks for a country; the other edition
                // has no such step and only waits for the documents.
                if (packageName == null)
                    first.ChooseFirstCountry();
                else
                    first.AwaitDocuments();
                // The file is named after document id 1, the same id passed to SetDownloadedAsync
                // below; Copy with true overwrites a copy left by an earlier step.
                var target = Path.Combine(Mvx.Resolve<IDokuAppSpecialFolders>().PdfsSubfolder, "1.pdf");
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(source, target, true);
                // The hash is taken from the copied target, so the stored value matches the bytes
                // the app will find on disk; it is MD5 in Base64.
                string hash;
                using (var md5 = MD5.Create())
                using (var stream = File.OpenRead(target))
                    hash = Convert.ToBase64String(md5.ComputeHash(stream));
                // Wait blocks until the repository write is done, because the device stops right
                // after and the next run must read the downloaded flag.
                Mvx.Resolve<IDocumentRepository>().SetDownloadedAsync(1, true, hash).Wait();
                first.Device.Stop();
                // Only the first run is disposed by the using block; the returned run is owned and
                // disposed by the calling test.
                return AppRun.Start(phone, previous: first);
            }
        }

        /// <summary>Taps the catalogue on the start screen; the PDF screen opens with it.</summary>
        private static CustomPDFViewCtrl OpenCatalogue(AppRun run)
        {
            // The first documentCell is the first top document, the catalogue; the cast below
            // throws if anything other than a PdfViewBase is on top.
            run.Do(d => d.Tap("documentCell"));
            Assert.NotNull(run.ViewModel<PdfViewModel>());
            var pdf = (PdfViewBase)run.Device.TopActivity;
            Assert.NotNull(pdf.CurrentPDFViewCtrl);
            return pdf.CurrentPDFViewCtrl;
        }

        private static string PageLabel(AppRun run)
        {
            // The label is read inside Device.Run, the same way every view access in these tests
            // goes through the device.
            return run.Device.Run(() => ((TextView)run.Device.FindView("pageLabel")).Text);
        }

        [Fact]
        public void Read_OpensOnPageOne_WithThePageCount_TurnsToPageThreeAndBack_AndTheSliderPicksAPage()
        {
            using (var run = StartWithDownloadedCatalogue())
            {
                var viewer = OpenCatalogue(run);
                Assert.Equal(3, viewer.GetPageCount());
                Assert.Equal(1, viewer.CurrentPage);
                Assert.Equal("Page 1 Page from 3", PageLabel(run));

                // Each left swipe turns one page forward: 1, 2, then 3; right swipes turn back the
                // same way.
                run.Do(d => d.Swipe("pdfView", -300, 0));
                run.Do(d => d.Swipe("pdfView", -300, 0));
                Assert.Equal(3, viewer.CurrentPage);
                Assert.Equal("Page 3 Page from 3", PageLabel(run));

                run.Do(d => d.Swipe("pdfView", 300, 0));
                Assert.Equal("Page 2 Page from 3", PageLabel(run));
                run.Do(d => d.Swipe("pdfView", 300, 0));
                Assert.Equal(1, viewer.CurrentPage);
                Assert.Equal("Page 1 Page from 3", PageLabel(run));

                // The slider counts from 0.
                run.Do(d => d.Run(() => ((SeekBar)d.FindView("pageSlider")).SetProgressFromUser(1)));
                // Progress 1 selects page 2, since progress 0 is page 1.
                Assert.Equal(2, viewer.CurrentPage);
                Assert.Equal("Page 2 Page from 3", PageLabel(run));
            }
        }

        [Fact]
        public void Phone_ReadsAndBookmarksAPage_ItsOverviewOpensTheBookmarkAtItsPage_AndThePageButtonRemovesIt()
        {
            using (var run = StartWithDownloadedCatalogue(phone: true))
            {
                // On the phone the catalogue is opened through the thumbnail inside cell 1, not
                // through documentCell as in OpenCatalogue.
                run.Do(d => d.Tap(DocumentsTests.Cell(run, 1).Content.FindViewById(d.IdOf("thumbnail"))));
                var viewer = ((PdfViewBase)run.Device.TopActivity).CurrentPDFViewCtrl;
                Assert.Equal(3, viewer.GetPageCount());
                Assert.Equal("Page 1 Page from 3", PageLabel(run));

                run.Do(d => d.Swipe("pdfView", -300, 0));
                Assert.Equal(2, viewer.CurrentPage);
                // Gallery positions count from 0, so position 2 is page 3.
                run.Do(d => d.ClickItem("thumbnailGallery", 2));
                Assert.Equal("Page 3 Page from 3", PageLabel(run));

                run.Do(d => d.Tap("bookmarkImageView"));
                // The bookmark on page 3 is stored as page 2, because stored pages count from 0.
                Assert.Equal(2u, Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result.Single().Page);

                run.Do(d => d.Tap("backPhoneButton"));
                run.Do(d => d.Tap("bookmarksButton"));
                run.Do(d => d.Tap("bookmarkThumbnail"));
                // The viewer is fetched again: opening from the bookmark brings up a new PDF
                // screen with its own control.
                viewer = ((PdfViewBase)run.Device.TopActivity).CurrentPDFViewCtrl;
                Assert.Equal(3, viewer.CurrentPage);

                // The same button on a bookmarked page removes the bookmark, leaving the
                // repository empty.
                run.Do(d => d.Tap("bookmarkImageView"));
                Assert.Empty(Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result);
            }
        }

        [Fact]
        public void Search_AWordOnPageTwo_ListsPageTwo_AndSelectingItJumpsThere()
        {
            using (var run = StartWithDownloadedCatalogue())
            {
                var viewer = OpenCatalogue(run);

                run.Do(d => d.Tap("searchButton"));
                run.Do(d => d.Type("txtSearch", "basalt"));
                // The IME action submits the search; the typed text alone does not start it.
                run.Do(d => d.PressImeAction("txtSearch"));

                var results = viewer.PdfSearchModel.Results;
                // Search results count pages from 1, so the word on the second page gives 2, and
                // the list row shows the same "2".
                Assert.Equal(new[] { 2 }, results.Select(r => r.Page).ToArray());
                Assert.Equal(1, run.Device.Run(() => ((ListView)run.Device.FindView("searchResults")).Count));
                Assert.Equal(new[] { "2" }, BrowseTests.Shown(run, "searchResults", "lblPage"));

                run.Do(d => d.ClickItem("searchResults", 0));
                Assert.Equal(2, viewer.CurrentPage);
                Assert.Equal("Page 2 Page from 3", PageLabel(run));
            }
        }

        /// <summary>
        /// Three pages, each with a link across its middle: to page 3, to a web page, to a mail address; its outline has
        /// one entry, for page 3.
        /// </summary>
        private static byte[] PdfWithLinks()
        {
            var builder = new PdfDocumentBuilder();
            // PdfPig destinations count pages from 1, so 3 is the last page; FitPage needs no
            // coordinates, hence null.
            var pageThree = new ExplicitDestination(3, ExplicitDestinationType.FitPage, new ExplicitDestinationCoordinates(null));
            // One top-level outline entry (level 0, no children), which the outline list later
            // shows as "Contacts".
            builder.Bookmarks = new Bookmarks(new[] { new DocumentBookmarkNode("Contacts", 0, pageThree, new BookmarkNode[0]) });
            // One rectangle in PDF points, roughly the middle of an A4 page (595 by 842), reused
            // on every page so the tests' plain tap on the view meets a link whichever page is
            // shown.
            var middle = new PdfRectangle(100, 300, 500, 540);
            builder.AddPage(PageSize.A4).AddLink(pageThree, middle);
            builder.AddPage(PageSize.A4).AddLink("https://example.com/specs", middle);
            builder.AddPage(PageSize.A4).AddLink("mailto:sales@example.com", middle);
            return builder.Build();
        }

        [Fact]
        public void Links_APageLinkJumps_AMailLinkGoesOutAsAnIntent_AWebLinkOpensTheWebViewer()
        {
            using (var run = StartWithDownloadedCatalogue(pdf: PdfWithLinks()))
            {
                var viewer = OpenCatalogue(run);

                // On page 1 the tap follows the internal link to page 3.
                run.Do(d => d.Tap("pdfView"));
                Assert.Equal(3, viewer.CurrentPage);

                // On page 3 the mail link must go out as exactly one Sendto intent carrying the
                // mailto address.
                run.Do(d => d.Tap("pdfView"));
                var mail = Assert.Single(run.Device.SentIntents);
                Assert.Equal(Android.Content.Intent.ActionSendto, mail.Action);
                Assert.Equal("mailto:sales@example.com", mail.DataString);

                // A right swipe goes back from page 3 to page 2, whose link is the web one.
                run.Do(d => d.Swipe("pdfView", 300, 0));
                run.Do(d => d.Tap("pdfView"));
                Assert.Equal("https://example.com/specs", run.ViewModel<WebViewerViewModel>().UriLink);
            }
        }

        [Fact]
        public void Navigate_ByTheThumbnailStrip_TheGrid_AndTheOutline_AndShowFacingPages()
        {
            using (var run = StartWithDownloadedCatalogue(pdf: PdfWithLinks()))
            {
                var viewer = OpenCatalogue(run);

                // The thumbnail bar is shown first so that thumbnailGallery can be clicked.
                run.Do(d => d.Tap("showHideThumbnailBar"));
                run.Do(d => d.ClickItem("thumbnailGallery", 2));
                Assert.Equal(3, viewer.CurrentPage);

                run.Do(d => d.Tap("galleryMode"));
                Assert.False(run.Device.Run(() => run.Device.FindView("separator_outline").IsShown));
                // Grid item 1 is page 2, and choosing it brings the viewer back into view.
                run.Do(d => d.ClickItem("thumbnail_grid_items", 1));
                Assert.Equal(2, viewer.CurrentPage);
                Assert.True(run.Device.Run(() => viewer.IsShown));

                run.Do(d => d.Tap("show_outline"));
                Assert.Equal(new[] { "Contacts" }, BrowseTests.Shown(run, "outline_list_view", "title"));
                run.Do(d => d.ClickItem("outline_list_view", 0));
                Assert.Equal(3, viewer.CurrentPage);

                // In facing-pages mode page 3 is shown beside page 2, so the label names both.
                run.Do(d => d.Tap("pagePresentationMode"));
                Assert.Equal("Pages 2|3 Page from 3", PageLabel(run));
            }
        }

        [Fact]
        public void GermanEdition_ShowsNoOutlineButton_NeitherOnOpening_NorAfterTheGrid()
        {
            using (var run = StartWithDownloadedCatalogue(pdf: PdfWithLinks(), packageName: "com.braroren.mediaviewerde"))
            {
                OpenCatalogue(run);
                Assert.False(run.Device.Run(() => run.Device.FindView("show_outline").IsShown));

                // Two taps open and close the grid, checking that returning from it does not bring
                // the outline button back.
                run.Do(d => d.Tap("galleryMode"));
                run.Do(d => d.Tap("galleryMode"));
                Assert.False(run.Device.Run(() => run.Device.FindView("show_outline").IsShown));
                Assert.False(run.Device.Run(() => run.Device.FindView("separator_outline").IsShown));
            }
        }

        /// <summary>
        /// In the open catalogue: page 2 bookmarked by name into "My favorites", a folder "Tour" made and activated,
        /// page 1 bookmarked into it. Returns the two bookmarks' ids (page 2, page 1).
        /// </summary>
        private static int[] BookmarkPageTwoByName_ThenPageOneIntoANewFolder(AppRun run)
        {
            var bookmarks = Mvx.Resolve<IBookmarkRepository>();

            // One left swipe puts the viewer on page 2, stored as page 1.
            run.Do(d => d.Swipe("pdfView", -300, 0));
            // With no folder active the button asks for a name; the bookmark lands in folder 0,
            // the default, and gets a thumbnail file.
            run.Do(d => d.Tap("bookmarkLeftOrSingleButton"));
            run.Do(d => d.Type("bookmarkName", "Breakers"));
            run.Do(d => d.Tap("addBookmark"));

            var named = bookmarks.GetAllAsync().Result.Single();
            Assert.Equal(1u, named.Page);
            Assert.Equal("Breakers", named.Name);
            Assert.Equal(0, named.FolderId);
            Assert.True(File.Exists(Mvx.Resolve<IBookmarkService>().GetThumbnailFileName(named.Id)));

            run.Do(d => d.Tap("massBookingButton"));
            run.Do(d => d.Type("newBookmarkFolderEditText", "Tour"));
            run.Do(d => d.Tap("addNewBookmarkFolderButton"));
            // The new folder is picked at list position 0 and activated, so later bookmarks go
            // into it.
            run.Do(d => d.ClickItem("bookmarkFoldersList", 0));
            run.Do(d => d.Tap("activateBookmarkFolderButton"));
            var folder = Mvx.Resolve<IBookmarkFolderRepository>().GetAllAsync().Result.Single(f => f.Name == "Tour");

            run.Do(d => d.Swipe("pdfView", 300, 0));
            run.Do(d => d.Tap("bookmarkLeftOrSingleButton"));
            // With a folder active the bookmark is saved at once, so no popup asks for a name.
            Assert.Empty(run.Device.ShowingPopups);

            // The only bookmark besides the named one; page 0u is page 1.
            var intoFolder = bookmarks.GetAllAsync().Result.Single(b => b.Id != named.Id);
            Assert.Equal(0u, intoFolder.Page);
            Assert.Equal(folder.Id, intoFolder.FolderId);
            return new[] { named.Id, intoFolder.Id };
        }

        [Fact]
        public void Bookmark_PageTwoByName_ThenAFolder_AndPageOneGoesIntoItWithoutAsking()
        {
            using (var run = StartWithDownloadedCatalogue())
            {
                OpenCatalogue(run);
                var ids = BookmarkPageTwoByName_ThenPageOneIntoANewFolder(run);

                // The same button on the same page, in the same session, removes that bookmark and its thumbnail.
                run.Do(d => d.Tap("bookmarkLeftOrSingleButton"));
                // The tap removes only the page 1 bookmark (ids[1]); the named one on page 2
                // stays.
                Assert.Equal(new[] { ids[0] }, Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result.Select(b => b.Id).ToArray());
                Assert.False(File.Exists(Mvx.Resolve<IBookmarkService>().GetThumbnailFileName(ids[1])));
            }
        }

        /// <summary>The bookmarks of <see cref="BookmarkPageTwoByName_ThenPageOneIntoANewFolder"/>, then the overview, from the grid.</summary>
        private static int[] OpenTheOverviewOnABookmarkInEachOfTwoFolders(AppRun run)
        {
            OpenCatalogue(run);
            var ids = BookmarkPageTwoByName_ThenPageOneIntoANewFolder(run);
            // The overview is reached from the grid: closeButton leaves the PDF, showAllButton
            // opens the grid, and bookmarksButton opens the overview, which BrowseTests shows
            // hidden while no bookmarks exist.
            run.Do(d => d.Tap("closeButton"));
            run.Do(d => d.Tap("showAllButton"));
            run.Do(d => d.Tap("bookmarksButton"));
            return ids;
        }

        /// <summary>The button of that id in the popup in front (the overview has one of the same id).</summary>
        private static void TapInFrontPopup(AppRun run, string idName)
        {
            // The lookup is made inside the last shown popup's content view, so the overview's own
            // button with that id is not hit.
            run.Do(d => d.Tap(d.Run(() => d.ShowingPopups.Last().ContentView.FindViewById(d.IdOf(idName)))));
        }

        /// <summary>Taps the thumbnail of the bookmark at that place in the (first) document's bookmark strip.</summary>
        private static void TapBookmark(AppRun run, int index)
        {
            // Children of bookmarksList are in strip order, so index 0 is the first bookmark
            // shown.
            run.Do(d => d.Tap(d.Run(() => ((Android.Views.ViewGroup)d.FindView("bookmarksList")).GetChildAt(index).FindViewById(d.IdOf("bookmarkThumbnail")))));
        }

        [Fact]
        public void Overview_ListsBookmarksByFolder_MovesOne_DeletesOne_AndClosesWhenNoneIsLeft()
        {
            using (var run = StartWithDownloadedCatalogue())
            {
                var ids = OpenTheOverviewOnABookmarkInEachOfTwoFolders(run);

                var overview = run.ViewModel<BookmarksViewModel>();
                Assert.NotNull(overview);
                // The overview opens on the default folder, which holds only the named page 2
                // bookmark.
                Assert.Equal("My Favorites", overview.SelectedFolder);
                Assert.Equal(new[] { ids[0] }, overview.Items.Single().Bookmarks.Select(b => b.Id.Value).ToArray());
                Assert.Equal("Product Catalogue", BrowseTests.Shown(run, "documentBookmarksList", "title").First());

                run.Do(d => d.Tap("selectBookmarkFolderButton"));
                // Position 0 is chosen each time the folder list opens; the assert after each
                // choice shows which folder that was.
                run.Do(d => d.ClickItem("bookmarkFoldersList", 0));
                Assert.Equal("Tour", overview.SelectedFolder);
                Assert.Equal(new[] { ids[1] }, overview.Items.Single().Bookmarks.Select(b => b.Id.Value).ToArray());

                // Page 1 moves from "Tour" to "My favorites".
                run.Do(d => d.Tap("selectModeButton"));
                // In select mode a tap selects the bookmark instead of opening it.
                TapBookmark(run, 0);
                run.Do(d => d.Tap("moveToFolderButton"));
                run.Do(d => d.ClickItem("bookmarkFoldersList", 0));
                TapInFrontPopup(run, "selectBookmarkFolderButton");
                // button1 is the positive button of the confirmation dialog.
                run.Do(d => d.Tap("android:button1"));
                // Folder id 0 is the default folder, so the page 1 bookmark has moved there.
                Assert.Equal(0, Mvx.Resolve<IBookmarkRepository>().GetAsync(ids[1]).Result.FolderId);

                run.Do(d => d.Tap("selectBookmarkFolderButton"));
                run.Do(d => d.ClickItem("bookmarkFoldersList", 0));
                Assert.Equal("My Favorites", overview.SelectedFolder);
                // Both bookmarks are now in the default folder, listed by page: 0 then 1.
                Assert.Equal(new[] { 0u, 1u }, overview.Items.Single().Bookmarks.Select(b => b.Page).ToArray());

                // Select mode stays on. The page 2 bookmark is deleted; then the last one, and the overview closes.
                TapBookmark(run, 1);
                run.Do(d => d.Tap("deleteSelectedButton"));
                run.Do(d => d.Tap("android:button1"));
                Assert.Equal(new[] { ids[1] }, Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result.Select(b => b.Id).ToArray());

                TapBookmark(run, 0);
                run.Do(d => d.Tap("deleteSelectedButton"));
                run.Do(d => d.Tap("android:button1"));
                Assert.Empty(Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result);
                // Deleting the last bookmark closes the overview, so no BookmarksViewModel is
                // left.
                Assert.Null(run.ViewModel<BookmarksViewModel>());
            }
        }

        [Fact]
        public void Overview_DeletesAWholeFolder_ThenAllBookmarksOfADocument_AndCloses()
        {
            using (var run = StartWithDownloadedCatalogue())
            {
                var ids = OpenTheOverviewOnABookmarkInEachOfTwoFolders(run);
                var overview = run.ViewModel<BookmarksViewModel>();

                run.Do(d => d.Tap("selectBookmarkFolderButton"));
                run.Do(d => d.ClickItem("bookmarkFoldersList", 0));
                run.Do(d => d.Tap("btnTrash"));
                // Deleting everything in the selected Tour folder removes the folder and its
                // bookmark; the view falls back to the default folder.
                run.Do(d => d.Tap("btnDeleteAll"));
                run.Do(d => d.Tap("android:button1"));
                Assert.DoesNotContain(Mvx.Resolve<IBookmarkFolderRepository>().GetAllAsync().Result, f => f.Name == "Tour");
                Assert.Equal(new[] { ids[0] }, Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result.Select(b => b.Id).ToArray());
                Assert.Equal("My Favorites", overview.SelectedFolder);

                run.Do(d => d.Tap("btnTrash"));
                // This time the document's bookmarks are deleted, emptying the repository and
                // closing the overview.
                run.Do(d => d.Tap("btnDelete"));
                run.Do(d => d.Tap("android:button1"));
                Assert.Empty(Mvx.Resolve<IBookmarkRepository>().GetAllAsync().Result);
                Assert.Null(run.ViewModel<BookmarksViewModel>());
            }
        }

        [Fact]
        public void Slideshow_StepsThroughTheBookmarkedPagesOnly_AndClosesPastTheLast()
        {
            using (var run = StartWithDownloadedCatalogue())
            {
                OpenCatalogue(run);
                // Page 1 is bookmarked as "One", two swipes go to page 3, and it is bookmarked as
                // "Three"; the two swipes at the end of the second pass are not relied on.
                foreach (var name in new[] { "One", "Three" })
                {
                    run.Do(d => d.Tap("bookmarkLeftOrSingleButton"));
                    run.Do(d => d.Type("bookmarkName", name));
                    run.Do(d => d.Tap("addBookmark"));
                    run.Do(d => d.Swipe("pdfView", -300, 0));
                    run.Do(d => d.Swipe("pdfView", -300, 0));
                }
                run.Do(d => d.Tap("closeButton"));
                run.Do(d => d.Tap("showAllButton"));
                run.Do(d => d.Tap("bookmarksButton"));

                // The cover starts the slideshow over the bookmarked pages, opening on the first
                // one, page 1.
                run.Do(d => d.Tap("imgCover"));
                Assert.NotNull(run.ViewModel<PdfViewBookmarksViewModel>());
                var viewer = ((PdfViewBase)run.Device.TopActivity).CurrentPDFViewCtrl;
                Assert.Equal(1, viewer.CurrentPage);

                run.Do(d => d.Swipe("pdfView", -300, 0));
                // One swipe goes from page 1 straight to page 3, skipping the unbookmarked page 2;
                // two right swipes return to page 1.
                Assert.Equal(3, viewer.CurrentPage);
                run.Do(d => d.Swipe("pdfView", 300, 0));
                run.Do(d => d.Swipe("pdfView", 300, 0));
                Assert.Equal(1, viewer.CurrentPage);

                run.Do(d => d.Swipe("pdfView", -300, 0));
                run.Do(d => d.Swipe("pdfView", -300, 0));
                // Swiping past the last bookmarked page closes the slideshow and leaves the
                // overview on top.
                Assert.Null(run.ViewModel<PdfViewBookmarksViewModel>());
                Assert.NotNull(run.ViewModel<BookmarksViewModel>());
            }
        }
    }
}
