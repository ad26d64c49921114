// Stand-in for the PDF SDK's pdftron.PDF.Annots.Link (managed API): a link annotation, read as PdfPig reads the
// page's /Link annotations and their actions.
using System;
using UglyToad.PdfPig.Annotations;
using UglyToad.PdfPig.Tokens;

namespace pdftron.PDF.Annots
{
    public class Link : Annot
    {
        /// <summary>The same native annotation as annot.</summary>
        public Link(Annot annot) : base(IntPtr.Zero)
        {
            Impl = annot?.Impl;
        }

        /// <summary>What following the link does; null when this is no link annotation or the link has no action.</summary>
        public Action GetAction()
        {
            var annotation = Impl?.Annotation;
            if (annotation == null || annotation.Type != AnnotationType.Link)
                return null;
            annotation.AnnotationDictionary.TryGet(NameToken.Create("A"), out IToken dictionary);
            return Action.FromLink(Impl.Doc, annotation.Action, dictionary);
        }
    }
}
