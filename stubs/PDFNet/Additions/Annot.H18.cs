// Stand-in for the PDF SDK's pdftron.PDF.Annot (managed API), its kind and its rectangle, as PdfPig reads them from
// the annotation's dictionary (/Subtype, /Rect in PDF points of its page).
using UglyToad.PdfPig.Annotations;

namespace pdftron.PDF
{
    public partial class Annot
    {
        /// <summary>The kinds of annotation the app asks for; any other kind is e_Unknown.</summary>
        public enum Type
        {
            e_Link = 1,
            e_Unknown = 28
        }

        /// <summary>The annotation's rectangle in PDF points of its page (origin bottom left); null for an invalid Annot.</summary>
        public Rect GetRect()
        {
            var r = Impl?.Annotation.Rectangle;
            return r == null ? null : new Rect(r.Value.Left, r.Value.Bottom, r.Value.Right, r.Value.Top);
        }
    }
}
