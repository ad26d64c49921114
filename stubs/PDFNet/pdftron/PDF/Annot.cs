// Stand-in for the PDF SDK's pdftron.PDF.Annot (managed API): an annotation of a page, named by its native
// handle. The annotation itself is the one PdfPig reads from the page.
using System;
using UglyToad.PdfPig.Annotations;

namespace pdftron.PDF
{
    public partial class Annot
    {
        /// <summary>The native annotation a handle names: its document and what PdfPig read of it.</summary>
        internal sealed class Native
        {
            public Native(PDFDoc doc, Annotation annotation)
            {
                Doc = doc;
                Annotation = annotation;
            }

            public PDFDoc Doc { get; }

            public Annotation Annotation { get; }
        }

        internal Native Impl;
        private IntPtr _handle;

        /// <summary>Takes the native annotation that handle names; an unknown or zero handle gives an invalid Annot.</summary>
        public Annot(IntPtr handle)
        {
            _handle = handle;
            Impl = NativeHandles.Find<Native>(handle);
        }

        public bool IsValid()
        {
            return Impl != null;
        }

        /// <summary>Hands the native handle on to the caller; this Annot holds nothing afterwards.</summary>
        public IntPtr Release()
        {
            var handle = _handle;
            _handle = IntPtr.Zero;
            Impl = null;
            return handle;
        }
    }
}
