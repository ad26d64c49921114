// Stand-in for the PDF SDK's pdftron.SDF.Obj (managed API): an object of the PDF file (dictionary, string,
// name ...), here a PdfPig token; indirect references are followed through the document PdfPig opened.
using UglyToad.PdfPig.Tokens;

namespace pdftron.SDF
{
    public class Obj
    {
        private readonly pdftron.PDF.PDFDoc _doc;
        private readonly IToken _token;

        internal Obj(pdftron.PDF.PDFDoc doc, IToken token)
        {
            _doc = doc;
            _token = Resolve(doc, token);
        }

        private static IToken Resolve(pdftron.PDF.PDFDoc doc, IToken token)
        {
            // A chain of references ends at an object; a reference the file does not hold stays as it is.
            for (var depth = 0; token is IndirectReferenceToken reference && doc != null && depth < 32; depth++)
            {
                lock (doc.Gate)
                {
                    var target = doc.Document.Structure.GetObject(reference.Data);
                    if (target == null)
                        break;
                    token = target.Data;
                }
            }
            return token;
        }

        /// <summary>The value of the dictionary entry key, or null when this is no dictionary or has no such entry.</summary>
        public Obj FindObj(string key)
        {
            if (_token is DictionaryToken dictionary && dictionary.TryGet(NameToken.Create(key), out var value))
                return new Obj(_doc, value);
            return null;
        }

        /// <summary>The text of a string object (literal or hex); a name gives its name; other objects give "".</summary>
        public string GetAsPDFText()
        {
            switch (_token)
            {
                case StringToken text:
                    return text.Data;
                case HexToken hex:
                    return hex.Data;
                case NameToken name:
                    return name.Data;
                default:
                    return string.Empty;
            }
        }
    }
}
