// Stand-in for the PDF SDK's pdftron.PDF.Page (managed API), its annotations: the annotations of the page as PdfPig
// reads them from the page's /Annots, in their order there.
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig.Annotations;

namespace pdftron.PDF
{
    public partial class Page
    {
        private IReadOnlyList<Annotation> _annotations;

        private IReadOnlyList<Annotation> Annotations
        {
            get
            {
                lock (Doc.Gate)
                {
                    return _annotations ?? (_annotations = Doc.Document.GetPage(Index).ExperimentalAccess.GetAnnotations().ToList());
                }
            }
        }

        public int GetNumAnnots()
        {
            return Annotations.Count;
        }

        /// <summary>The annotation at the 0-based index of the page's annotations; an invalid Annot outside them.</summary>
        public Annot GetAnnot(int index)
        {
            var annotations = Annotations;
            if (index < 0 || index >= annotations.Count)
                return new Annot(System.IntPtr.Zero);
            var native = new Annot.Native(Doc, annotations[index]);
            return new Annot(NativeHandles.Of(native));
        }
    }
}
