using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Android.Widget;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Views;
using MvvmCross.Platform;
using Xunit;

namespace DocumentApp.Tests.Jobs
{
    /// <summary>Jobs 12 to 17: reading a downloaded PDF, searching in it, bookmarks and folders, the overview, the slideshow.</summary>
    public class PdfViewerTests
    {
        /// <summary>
        /// The first run, with the sample catalogue (3 pages; "basalt" stands on page 2) put where a download puts it and
        /// marked downloaded through the app's repository; then the app starts again, as after the download.
        /// </summary>
        private static AppRun StartWithDownloadedCatalogue(bool phone = false)
        {
            using (var first = AppRun.Start(phone))
            {
                first.ChooseFirstCountry();
                var source = Path.Combine(first.ContentFolder, "pdfs", "catalogue.pdf");
                var target = Path.Combine(Mvx.Resolve<IDokuAppSpecialFolders>().PdfsSubfolder, "1.pdf");
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(source, target, true);
                string hash;
                using (var md5 = MD5.Create())
                using (var stream = File.OpenRead(target))
                    hash = Convert.ToBase64String(md5.ComputeHash(stream));
                Mvx.Resolve<IDocumentRepository>().SetDownloadedAsync(1, true, hash).Wait();
                first.Device.Stop();
                return AppRun.Start(phone, previous: first);
            }
        }

        /// <summary>Taps the catalogue on the start screen; the PDF screen opens with it.</summary>
        private static CustomPDFViewCtrl OpenCatalogue(AppRun run)
        {
            run.Do(d => d.Tap("documentCell"));
            Assert.NotNull(run.ViewModel<PdfViewModel>());
            var pdf = (PdfViewBase)run.Device.TopActivity;
            Assert.NotNull(pdf.CurrentPDFViewCtrl);
            return pdf.CurrentPDFViewCtrl;
        }

        private static string PageLabel(AppRun run)
        {
            return run.Device.Run(() => ((TextView)run.Device.FindView("pageLabel")).Text);
        }

        [Fact]
        public void Read_OpensOnPageOne_WithThePageCount_TurnsToPageThreeAndBack()
        {
            using (var run = StartWithDownloadedCatalogue())
            {
                var viewer = OpenCatalogue(run);
                Assert.Equal(3, viewer.GetPageCount());
                Assert.Equal(1, viewer.CurrentPage);
                Assert.Equal("Page 1 Page from 3", PageLabel(run));

                run.Do(d => d.Swipe("pdfView", -300, 0));
                run.Do(d => d.Swipe("pdfView", -300, 0));
                Assert.Equal(3, viewer.CurrentPage);
                Assert.Equal("Page 3 Page from 3", PageLabel(run));

                run.Do(d => d.Swipe("pdfView", 300, 0));
                run.Do(d => d.Swipe("pdfView", 300, 0));
                Assert.Equal(1, viewer.CurrentPage);
                Assert.Equal("Page 1 Page from 3", PageLabel(run));
            }
        }
    }
}
