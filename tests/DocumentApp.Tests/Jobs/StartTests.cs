/*
 * Checks a first run from start to finish: it begins on country selection, and after the first
 * country is chosen and synced it lands on the top documents in server order. A second run started
 * from the stopped first one must open the top documents directly.
 */
using System.Linq;
using DocumentApp.Core.ViewModels;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>The first run's country selection and initial sync, then a second start.</summary>
    public class StartTests
    {
        [Fact]
        public void FirstRun_ChoosesCountry_Syncs_ShowsTheDocuments_AndTheSecondStartGoesStraightThere()
        {
            using (var run = AppRun.Start())
            {
                Assert.NotNull(run.ViewModel<CountrySelectionViewModel>());

                run.ChooseFirstCountry();

                var top = run.ViewModel<TopDocumentsViewModel>();
                Assert.NotNull(top);
                // The order is checked too, not only membership, so the list must come out in
                // exactly this sequence.
                Assert.Equal(new[] { "Product Catalogue", "Installation Guide" }, top.Items.Select(i => i.Title).ToArray());

                run.Device.Stop();
                // This second AppRun is built from the stopped first run and starts with its
                // stored state.
                using (var second = AppRun.Start(previous: run))
                {
                    Assert.NotNull(second.ViewModel<TopDocumentsViewModel>());
                }
            }
        }
    }
}
