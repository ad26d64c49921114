/*
 * Serves as the shared base for PDF viewer activities. OnCreate initializes the PDF library and
 * inflates the subclass layout, then by default lets the subclass find its controls, set them up
 * and apply bindings, in that order. A non-blank PdfFilePath is joined to the app's PDF folder and
 * loaded into CurrentPDFViewCtrl with retries. Pause, resume and low-memory callbacks are passed
 * on to that control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using DocumentApp.Core.Contracts;
using DocumentApp.Droid.Controls;
using PRITEVIK.Mobile.Extensions;
using pdftron;
using pdftron.PDF;
using PRITEVIK.Mobile.Droid.Views;
using Resource = Mediathek.Droid.Resource;
using MvvmCross.Platform;

namespace DocumentApp.Droid.Views
{
    public abstract class PdfViewBase : ThemedBaseView
    {
        readonly String LICENSE_KEY = "YOUR_PDFNET_LICENSE_KEY";
        
        string _pdfDocument;
        /// <summary>
        /// Resolved from the MvvmCross container in the default constructor and used to build the
        /// full document path.
        /// </summary>
        private IDokuAppSpecialFolders _specialFolders = null;

        public PdfViewBase() : base()
        {
            _specialFolders = Mvx.Resolve<IDokuAppSpecialFolders>();
        }

        public PdfViewBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// When a subclass returns false, OnCreate runs none of ReadControls, SetupControls or
        /// AddAndApplyBindings.
        /// </summary>
        public virtual bool UseEarlyBinding => true;

        protected abstract int LayoutId { get; }

        public string PdfFilePath
        {
            get => _pdfDocument;
            // Null or whitespace values are ignored and the previous path stays. Any other value,
            // even the current one, triggers a new load.
            set
            {
                if (String.IsNullOrWhiteSpace(value))
                    return;

                _pdfDocument = value;

                OnPdfFilePathChanged();
            }
        }

        public CustomPDFViewCtrl CurrentPDFViewCtrl { get; set; }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
            if (CurrentPDFViewCtrl != null)
            {
                CurrentPDFViewCtrl.PurgeMemory();
                this.Warning("Low memory.");
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            if (CurrentPDFViewCtrl != null)
                CurrentPDFViewCtrl.Pause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (CurrentPDFViewCtrl != null)
                CurrentPDFViewCtrl.Resume();
        }

        protected abstract void ReadControls();
        protected abstract void SetupControls();
        protected abstract void AddAndApplyBindings();
        
        protected virtual void OnPdfFilePathChanged()
        {
            // For example, "pdfs" and "a/b.pdf" give "pdfs/a/b.pdf". A rooted second path replaces
            // the folder entirely.
            var docPath = System.IO.Path.Combine(_specialFolders.PdfsSubfolder, _pdfDocument);

            TryLoadPdf(docPath);
        }

        /// <summary>
        /// Opens the document, retrying recursively up to 20 attempts. Attempt n recurses with n+1,
        /// and the call that sees 21 logs and gives up. Each retry waits for the Task.Delay calls,
        /// so it pauses, and the document is loaded, or given up, when the call returns.
        /// </summary>
        public void TryLoadPdf(string pdfdocumentFullPath, int counter = 1)
        {
            if (counter > 20)
            {
                this.Error("PDF could not be loaded {0} ".FormatWith(pdfdocumentFullPath));
                return;
            }
            try
            {
                // Incremented before the load so the catch block passes on the next attempt
                // number. Each failure blocks the calling thread for about 200 ms before the
                // retry.
                counter++;
                CurrentPDFViewCtrl.Doc = new PDFDoc(pdfdocumentFullPath);
            }
            catch (Exception ex)
            {
                this.Error("Exception on loading pdf {0}, Message {1}".FormatWith(pdfdocumentFullPath, ex.Message), ex);
                Task.Delay(100).Wait();
                CurrentPDFViewCtrl.PurgeMemory();

                System.GC.Collect();

                Task.Delay(100).Wait();

                this.Error("Try reload PDF, counter: {0} ".FormatWith(counter));
                TryLoadPdf(pdfdocumentFullPath, counter);
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Called before SetContentView inflates the layout, so the library is ready before any
            // PDF control in it is created.
            PDFNet.Initialize(this, Resource.Raw.pdfnet, LICENSE_KEY);
            base.OnCreate(bundle);

            SetContentView(LayoutId);

            // Controls are read before they are set up, and bindings come last, so a path
            // delivered by a binding finds the controls already in place.
            if (UseEarlyBinding)
            {
                ReadControls();
                SetupControls();
                AddAndApplyBindings();
            }
        }
    }
}
