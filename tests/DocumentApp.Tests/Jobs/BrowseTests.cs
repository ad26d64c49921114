using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Gms.Analytics;
using Android.Widget;
using DocumentApp.Core;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls.ListViews;
using Mediathek.Core.ViewModels;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>The top documents, the documents grid by type and the switch to the list and back.</summary>
    public class BrowseTests
    {
        // The sample content by document type, the "New" group first (the one new document), as the grid and the list show it.
        private static readonly string[] SampleByType =
        {
            "New Documents", "Energy Brochure",
            "Catalogues", "Product Catalogue", "Installation Guide",
            "Brochures", "Energy Brochure", "Company Web Page",
            "Media", "Product Film", "Mounting Video on YouTube", "Reference Project on Vimeo", "Planner App",
        };

        [Fact]
        public void TopDocuments_TapDownloadsThenOpens_ShowAllGoesToTheGrid()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                Assert.Equal(new[] { "Product Catalogue", "Installation Guide" }, Shown(run, "topDocumentsGrid", "titleText"));
                var top = run.ViewModel<TopDocumentsViewModel>();

                run.Do(d => d.Tap("documentCell"));
                run.Device.WaitFor(() => top.Items[0].Downloaded);
                Assert.True(top.Items[0].Downloaded);
                Assert.False(top.Items[1].Downloaded);

                run.Do(d => d.Tap("documentCell"));
                Assert.NotNull(run.ViewModel<PdfViewModel>());

                run.Do(d => d.Back());
                run.Do(d => d.Tap("showAllButton"));
                Assert.Equal("DocumentsGridView", run.Device.TopActivity.GetType().Name);
            }
        }

        // Tablet only: the app keeps the form factor in statics for the process (DeviceInfo, ThumbnailSize), so a phone
        // run here would turn the later tablet runs of the process into phones.
        [Fact]
        public void Grid_ListsTheDocumentsByTypeWithNew_NoBookmarksButton_NoCartCount()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                run.Do(d => d.Tap("showAllButton"));

                Assert.Equal("DocumentsGridView", run.Device.TopActivity.GetType().Name);
                Assert.Equal(SampleByType, Shown(run, "documentCategoryList", "categoryItemTitle", "title"));
                var grid = run.ViewModel<DocumentsGridViewModel>();
                Assert.False(grid.HasBookmarks);
                Assert.Equal(0u, grid.CartItemsCount);
                Assert.False(run.Device.Run(() => run.Device.FindView("bookmarksButton").IsShown));
                Assert.False(run.Device.Run(() => run.Device.FindView("lblCartCount").IsShown));

                // The tablet's list: a fling to the left from the screen's right edge opens the filter.
                Assert.IsType<DocumentsCategoryListView>(run.Device.FindView("documentCategoryList"));
                run.Do(d => d.Swipe("documentCategoryList", -300, 0));
                Assert.NotNull(run.ViewModel<FilterNavigationViewModel>());
            }
        }

        [Fact]
        public void GridOrListButton_ShowsTheSameDocumentsAsAList_AndBackAsTheGrid()
        {
            using (var run = AppRun.Start())
            {
                run.ChooseFirstCountry();
                run.Do(d => d.Tap("showAllButton"));

                int ListScreens() => GoogleAnalytics.GetInstance(null).Trackers.SelectMany(t => t.Hits)
                    .Count(h => h.TryGetValue("&cd", out var screen) && screen == TrackingName.ScreenName.ListView);
                var listScreens = ListScreens();
                run.Do(d => d.Tap("listOrGridButton"));
                Assert.Equal(listScreens + 1, ListScreens());
                var list = Assert.IsType<DocumentsListViewModel>(run.ViewModel<DocumentsGridViewModel>());
                Assert.Equal(SampleByType, Shown(run, "listView", "ListCategoryTitle", "title"));

                // A row opens its document as the grid's thumbnail does; a type's header row does nothing.
                run.Do(d => d.ClickItem("listView", 2));
                Assert.Same(list, run.ViewModel<DocumentsGridViewModel>());
                run.Do(d => d.ClickItem("listView", 3));
                Assert.True(run.Device.WaitFor(() => list.Items.First(i => i.Title == "Product Catalogue").Downloaded));
                run.Do(d => d.ClickItem("listView", 3));
                Assert.NotNull(run.ViewModel<PdfViewModel>());
                run.Do(d => d.Back());
                run.Do(d => d.ClickItem("listView", 7));
                Assert.NotNull(run.ViewModel<SimpleUrlViewModel>());
                run.Do(d => d.Back());

                run.Do(d => d.Tap("listOrGridButton"));
                Assert.Equal("DocumentsGridView", run.Device.TopActivity.GetType().Name);
                Assert.Equal(SampleByType, Shown(run, "documentCategoryList", "categoryItemTitle", "title"));
            }
        }

        /// <summary>The texts of the shown views with those ids under a list, in screen order.</summary>
        internal static string[] Shown(AppRun run, string listId, params string[] textIds)
        {
            var list = run.Device.FindView(listId);
            var ids = textIds.Select(run.Device.IdOf).ToArray();
            return run.Device.Run(() =>
            {
                var texts = new List<string>();
                void Walk(View view)
                {
                    if (view is TextView text && ids.Contains(view.Id) && view.IsShown)
                        texts.Add(text.Text);
                    if (view is ViewGroup group)
                        for (int i = 0; i < group.ChildCount; i++)
                            Walk(group.GetChildAt(i));
                }
                Walk(list);
                return texts.ToArray();
            });
        }
    }
}
