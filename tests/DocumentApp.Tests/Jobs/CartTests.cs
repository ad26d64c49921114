/*
 * Drives the document cart through AppRun, from the selection screen to the mail it sends. Each
 * test starts its own run in a using block. The run first reaches the selection screen from the
 * first country's grid. It then puts documents into the cart by tapping their thumbnails, removes
 * them in delete mode, and checks the mailto intents that the device records for the cart, a
 * combined PDF of bookmarked pages, or a single document. OpenCartWithTwo builds on OpenSelection
 * and TapInSelection, and TapInSelection finds a tile by walking the view tree with Descendants.
 * FilesUrl derives the expected document links from the ApiUrl setting.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using MvvmCross.Platform;
using UglyToad.PdfPig;
using DocumentApp.Core.ViewModels;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>The document cart, sending it by mail, refine and send, mailing one document.</summary>
    public class CartTests
    {
        /// <summary>The selection screen as a person reaches it: first country, all documents, the cart button.</summary>
        private static DocumentsSelectionViewModel OpenSelection(AppRun run)
        {
            // The steps must run in this order, because each tap targets a view that only the
            // screen opened by the previous step shows.
            run.ChooseFirstCountry();
            run.Do(d => d.Tap("showAllButton"));
            run.Do(d => d.Tap("cartButton"));
            // Asserting here makes a failed navigation fail at this point, rather than as a null
            // reference later in the calling test.
            var selection = run.ViewModel<DocumentsSelectionViewModel>();
            Assert.NotNull(selection);
            return selection;
        }

        /// <summary>A tap on the thumbnail of a document's tile in the selection's per-type rows.</summary>
        private static void TapInSelection(AppRun run, string title)
        {
            // First takes the first matching title in tree order, and throws if no tile shows that
            // title. Energy Brochure appears in two rows of the sample, so every tap by that title
            // hits the same tile.
            var tile = Descendants(run.Device.FindView("documentCategoryList"))
                .OfType<TextView>()
                .First(v => v.Id == run.Device.IdOf("title") && v.Text == title);
            // The thumbnail is looked up through the title's direct parent, so the title and the
            // thumbnail must share that parent in the tile layout.
            run.Do(d => d.Tap(((View)tile.Parent).FindViewById(d.IdOf("thumbnail"))));
        }

        private static System.Collections.Generic.IEnumerable<View> Descendants(View view)
        {
            // The walk is depth-first and yields the view itself before its children, so a search
            // meets views in screen tree order.
            yield return view;
            if (view is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    foreach (var child in Descendants(group.GetChildAt(i)))
                        yield return child;
        }

        [Fact]
        public void Selection_TapsToggleDocumentsInTheCart_TheBadgeCounts_AndAnEmptyCartWarns()
        {
            using (var run = AppRun.Start())
            {
                var selection = OpenSelection(run);

                // With an empty cart, the cart button shows a warning dialog instead of opening
                // the cart.
                run.Do(d => d.Tap("cartButton"));
                var warning = Assert.Single(run.Device.ShowingDialogs);
                Assert.Equal(DocumentApp.Core.L10n.Resx.Localization.DocumentCartSendWarning,
                    ((TextView)warning.FindViewById(run.Device.IdOf("android:message"))).Text);
                // The selection view model is still on top, which shows that the warning did not
                // navigate.
                Assert.IsType<DocumentsSelectionViewModel>(run.ViewModel<DocumentsSelectionViewModel>());
                // button1 is the dialog's positive button, and it dismisses the warning.
                run.Do(d => d.Tap("android:button1"));

                // Taps toggle a document in and out of the cart. The trace is Catalogue in,
                // Brochure in, Guide in, Brochure out, so two documents remain.
                TapInSelection(run, "Product Catalogue");
                TapInSelection(run, "Energy Brochure");
                TapInSelection(run, "Installation Guide");
                TapInSelection(run, "Energy Brochure");

                // CartItemsCount is unsigned, hence 2u. The badge label shows the same count as
                // text.
                Assert.Equal(2u, selection.CartItemsCount);
                Assert.Equal("2", ((TextView)run.Device.FindView("lblCartCount")).Text);
                // The titles come in the order of selection.Items, not in the order they were
                // tapped.
                Assert.Equal(new[] { "Product Catalogue", "Installation Guide" },
                    selection.Items.Where(i => i.IsInCart).Select(i => i.Title).ToArray());
            }
        }

        /// <summary>The cart with the two sample PDFs in it, opened from the selection's cart button.</summary>
        private static DocumentsCartViewModel OpenCartWithTwo(AppRun run)
        {
            var selection = OpenSelection(run);
            TapInSelection(run, "Product Catalogue");
            TapInSelection(run, "Installation Guide");
            // With a non-empty cart, the same button now opens the cart screen.
            run.Do(d => d.Tap("cartButton"));
            var cart = run.ViewModel<DocumentsCartViewModel>();
            Assert.NotNull(cart);
            return cart;
        }

        [Fact]
        public void Cart_ListsTheDocuments_RemovesOneOrAllInDeleteMode_AndGoesBackToTheSelection()
        {
            using (var run = AppRun.Start())
            {
                var cart = OpenCartWithTwo(run);
                var list = (ListView)run.Device.FindView("cart_list");
                // Count is the number of items in the list's adapter, one row for each document in
                // the cart.
                Assert.Equal(2, list.Count);

                // Delete mode shows a delete button on each row. The button is looked up inside
                // the first row's view.
                run.Do(d => d.Tap("btn_trash"));
                Assert.True(cart.IsDeleteMode);
                run.Do(d => d.Tap(list.GetChildAt(0).FindViewById(d.IdOf("btnDelete"))));

                Assert.Single(cart.Items);
                // The list is found again, so the check reads the view as it stands after the
                // removal.
                Assert.Equal(1, ((ListView)run.Device.FindView("cart_list")).Count);

                // Changing the selection goes back to the selection screen, which must reflect the
                // removal: one document left in the cart.
                run.Do(d => d.Tap("btn_change_selection"));
                var selection = run.ViewModel<DocumentsSelectionViewModel>();
                Assert.NotNull(selection);
                Assert.Equal(1u, selection.CartItemsCount);
                Assert.Single(selection.Items, i => i.IsInCart);

                run.Do(d => d.Tap("cartButton"));
                run.Do(d => d.Tap("btn_trash"));
                // Delete all empties the cart in one step. The selection then shows a count of 0.
                run.Do(d => d.Tap("btn_delete_all"));
                Assert.Equal(0, ((ListView)run.Device.FindView("cart_list")).Count);
                run.Do(d => d.Tap("btn_change_selection"));
                Assert.Equal(0u, run.ViewModel<DocumentsSelectionViewModel>().CartItemsCount);
            }
        }

        [Fact]
        public void SendingTheCart_RefusesAWrongAddress_AndHandsOutAMailtoWithTheDocumentsAndTheirLinks()
        {
            using (var run = AppRun.Start())
            {
                OpenCartWithTwo(run);

                // One valid and one invalid address, separated by a semicolon. The refusal names
                // the invalid part, and no intent is handed out.
                run.Do(d => d.Type("to_addresses", "anna@example.com; not-an-address"));
                run.Do(d => d.Tap("btn_send"));
                var refusal = Assert.Single(run.Device.ShowingDialogs);
                var message = ((TextView)refusal.FindViewById(run.Device.IdOf("android:message"))).Text;
                Assert.Contains("Error details: not-an-address", message);
                Assert.Empty(run.Device.SentIntents);
                run.Do(d => d.Tap("android:button1"));

                // replace: true clears the field before typing, so the invalid address does not
                // stay in it.
                run.Do(d => d.Type("to_addresses", "anna@example.com, ben@example.org", replace: true));
                run.Do(d => d.Tap("btn_send"));
                var mail = Assert.Single(run.Device.SentIntents);
                Assert.Equal(Android.Content.Intent.ActionSendto, mail.Action);
                // The recipients are joined from the comma-separated input, and each one is
                // followed by a comma, including the last.
                Assert.Equal("mailto:anna@example.com,ben@example.org,", mail.DataString);
                Assert.Equal("Send via App", mail.GetStringExtra(Android.Content.Intent.ExtraSubject));
                var body = mail.GetCharSequenceExtra(Android.Content.Intent.ExtraText).ToString();
                // Each cart line reads "code title (size MB) : link". Regex.Escape makes the dots
                // and slashes of the URL match literally.
                var files = FilesUrl();
                // The size in MB with two decimals, in the device's culture (0.00 or 0,00 for these small files).
                Assert.Matches(@"CAT-001 Product Catalogue \(0[.,]00 MB\) : " + Regex.Escape(files + "pdfs/catalogue.pdf"), body);
                Assert.Matches(@"GUI-002 Installation Guide \(0[.,]00 MB\) : " + Regex.Escape(files + "pdfs/installation-guide.pdf"), body);
                // Trim drops leading whitespace, so the greeting is checked as the body's first
                // text.
                Assert.StartsWith("Dear Reader,", body.Trim());
            }
        }

        /// <summary>The server's files URL: the app's ApiUrl setting with files/ for api/.</summary>
        private static string FilesUrl()
        {
            // The value is cut by the length of "api/" without a check, so ".../api/" becomes
            // ".../files/". A value shorter than four characters makes Substring throw.
            var apiUrl = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("ApiUrl", string.Empty);
            return apiUrl.Substring(0, apiUrl.Length - "api/".Length) + "files/";
        }

        /// <summary>The text of each page of a PDF, in order.</summary>
        private static string[] PageTexts(byte[] pdf)
        {
            // PdfPig opens the bytes in memory and enumerates the pages in order, so the index in
            // the array is the page's 0-based position.
            using (var document = PdfDocument.Open(pdf))
                return document.GetPages().Select(p => p.Text).ToArray();
        }

        [Fact]
        public void RefineAndSend_CombinesTheFoldersBookmarkedPages_IntoOnePdfWhoseLinkTheMailCarries()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                // Bookmarks as the PDF viewer stores them (0-based pages, the built-in folder 0): two documents.
                var bookmarks = Mvx.Resolve<IBookmarkRepository>();
                // Wait blocks until each insert completes, so all three bookmarks exist before the
                // bookmarks screen reads them. Document 2 is bookmarked first, on its page 2, and
                // again later on its page 0.
                bookmarks.InsertAsync(new Bookmark { DocumentId = 2, Page = 2, Name = "Wiring", FolderId = 0 }).Wait();
                bookmarks.InsertAsync(new Bookmark { DocumentId = 1, Page = 0, Name = "Overview", FolderId = 0 }).Wait();
                bookmarks.InsertAsync(new Bookmark { DocumentId = 2, Page = 0, Name = "Safety", FolderId = 0 }).Wait();
                run.Do(d => d.Tap("showAllButton"));
                // The bookmarks button is shown only when bookmarks exist, which the three inserts
                // above make true.
                run.Do(d => d.Tap("bookmarksButton"));
                Assert.NotNull(run.ViewModel<BookmarksViewModel>());

                run.Do(d => d.Tap("refineAndSendButton"));

                var mail = Assert.Single(run.Device.SentIntents);
                Assert.Equal(Android.Content.Intent.ActionSendto, mail.Action);
                // A mail from refine and send carries no recipients, so the data string is the
                // bare scheme.
                Assert.Equal("mailto:", mail.DataString);
                var body = mail.GetCharSequenceExtra(Android.Content.Intent.ExtraText).ToString();
                // The body is split into words on spaces and newlines. Single requires exactly one
                // word with "/combined/", which is the link to the combined PDF.
                var link = body.Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries).Single(w => w.Contains("/combined/"));
                byte[] combined;
                // The combined PDF is fetched synchronously from the server with Result.
                using (var http = new HttpClient())
                    combined = http.GetByteArrayAsync(link).Result;

                // Grouped by document in the order the bookmarks were made, pages in order within a document.
                var guide = PageTexts(System.IO.File.ReadAllBytes(System.IO.Path.Combine(run.ContentFolder, "pdfs", "installation-guide.pdf")));
                var catalogue = PageTexts(System.IO.File.ReadAllBytes(System.IO.Path.Combine(run.ContentFolder, "pdfs", "catalogue.pdf")));
                // The expected order traced: document 2 (guide) comes first because it was
                // bookmarked first, with pages 0 and 2 sorted; then document 1 (catalogue) with
                // page 0.
                Assert.Equal(new[] { guide[0], guide[2], catalogue[0] }, PageTexts(combined));
            }
        }

        [Fact]
        public void MailOneDocument_FromThePdfViewer()
        {
            using (var run = AppRun.Start())
            {
                var cart = OpenCartWithTwo(run);
                // The first click on a row that is not downloaded starts its download, and the
                // second click, once the download is done, opens the PDF viewer.
                run.Do(d => d.ClickItem("cart_list", 0));
                Assert.True(run.Device.WaitFor(() => cart.Items[0].Downloaded));
                run.Do(d => d.ClickItem("cart_list", 0));
                Assert.NotNull(run.ViewModel<PdfViewModel>());
                run.Do(d => d.Tap("mailButton"));
                var mail = Assert.Single(run.Device.SentIntents);
                Assert.Equal(Android.Content.Intent.ActionSendto, mail.Action);
                Assert.Equal("mailto:", mail.DataString);
                var body = mail.GetCharSequenceExtra(Android.Content.Intent.ExtraText).ToString();
                // A single-document mail puts the link after ":\n", unlike the " : " of the cart
                // mail. Only the open document is included.
                Assert.Matches(@"CAT-001 Product Catalogue \(0[.,]00 MB\):\n" + Regex.Escape(FilesUrl() + "pdfs/catalogue.pdf"), body);
                Assert.DoesNotContain("Installation Guide", body);
            }
        }

        [Fact]
        public void RefineAndSend_APageTheServerCannotCombine_ShowsTheCombineErrorAndSendsNothing()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                // The energy brochure has two pages; a bookmark on a fifth page cannot be combined.
                Mvx.Resolve<IBookmarkRepository>().InsertAsync(new Bookmark { DocumentId = 3, Page = 4, Name = "Gone", FolderId = 0 }).Wait();
                run.Do(d => d.Tap("showAllButton"));
                run.Do(d => d.Tap("bookmarksButton"));

                run.Do(d => d.Tap("refineAndSendButton"));

                // The combine error is shown as a dialog. No popup stays open and no intent is
                // sent.
                var alert = Assert.Single(run.Device.ShowingDialogs);
                Assert.Equal(DocumentApp.Core.L10n.Resx.Localization.PdfCombineError,
                    ((TextView)alert.FindViewById(run.Device.IdOf("android:message"))).Text);
                Assert.Empty(run.Device.ShowingPopups);
                Assert.Empty(run.Device.SentIntents);
            }
        }
    }
}
