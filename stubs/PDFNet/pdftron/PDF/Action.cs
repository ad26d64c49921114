// Stand-in for the PDF SDK's pdftron.PDF.Action (managed API): the action of an outline item or a link
// annotation, as PdfPig reads it: a GoTo to a page of the document, a URI, or another kind.
using System.Collections.Generic;
using pdftron.SDF;
using UglyToad.PdfPig.Actions;
using UglyToad.PdfPig.Outline;
using UglyToad.PdfPig.Tokens;

namespace pdftron.PDF
{
    public class Action
    {
        public enum Type
        {
            e_GoTo,
            e_URI,
            /// <summary>Any kind of action other than GoTo and URI.</summary>
            e_Unknown
        }

        private readonly PDFDoc _doc;
        private readonly Type _type;
        private readonly bool _valid;
        private readonly int _destPage;
        private readonly IToken _dictionary;

        private Action(PDFDoc doc, bool valid, Type type, int destPage, IToken dictionary)
        {
            _doc = doc;
            _valid = valid;
            _type = type;
            _destPage = destPage;
            _dictionary = dictionary;
        }

        internal static Action FromOutline(PDFDoc doc, BookmarkNode node)
        {
            switch (node)
            {
                case null:
                    return new Action(doc, false, Type.e_Unknown, 0, null);
                // Only an outline item that points into this document is a GoTo; one that points into another
                // file (external, embedded) is another kind.
                case DocumentBookmarkNode local when local.GetType() == typeof(DocumentBookmarkNode):
                    return new Action(doc, true, Type.e_GoTo, local.PageNumber, GoToDictionary());
                case UriBookmarkNode uri:
                    return new Action(doc, true, Type.e_URI, 0, UriDictionary(uri.Uri));
                default:
                    // An item without an action of its own (a container) has no action.
                    return new Action(doc, node.GetType() != typeof(ContainerBookmarkNode), Type.e_Unknown, 0, null);
            }
        }

        /// <summary>The action of a link annotation; dictionary is the annotation's /A entry where it has one.</summary>
        internal static Action FromLink(PDFDoc doc, PdfAction action, IToken dictionary)
        {
            switch (action)
            {
                case null:
                    return null;
                case GoToAction goTo:
                    return new Action(doc, true, Type.e_GoTo, goTo.Destination?.PageNumber ?? 0, dictionary ?? GoToDictionary());
                case UriAction uri:
                    return new Action(doc, true, Type.e_URI, 0, dictionary ?? UriDictionary(uri.Uri));
                default:
                    return new Action(doc, true, Type.e_Unknown, 0, dictionary);
            }
        }

        private static DictionaryToken GoToDictionary()
        {
            return new DictionaryToken(new Dictionary<NameToken, IToken> { { NameToken.Create("S"), NameToken.Create("GoTo") } });
        }

        private static DictionaryToken UriDictionary(string uri)
        {
            return new DictionaryToken(new Dictionary<NameToken, IToken>
            {
                { NameToken.Create("S"), NameToken.Create("URI") },
                { NameToken.Create("URI"), new StringToken(uri ?? string.Empty) }
            });
        }

        public bool IsValid()
        {
            return _valid;
        }

        /// <summary>The kind of action (hides object.GetType, as the SDK's Action does).</summary>
        public new Type GetType()
        {
            return _type;
        }

        /// <summary>Where a GoTo action leads; invalid for other kinds and for a page the document does not have.</summary>
        public Destination GetDest()
        {
            return new Destination(_type == Type.e_GoTo ? _doc?.GetPage(_destPage) : null);
        }

        /// <summary>The action's dictionary (entries /S, and /URI for a URI action).</summary>
        public Obj GetSDFObj()
        {
            return _dictionary == null ? null : new Obj(_doc, _dictionary);
        }
    }
}
