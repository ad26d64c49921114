/*
 * Contract giving ASCII and default ANSI encodings plus a string normalizer.
 */
using System.Text;

namespace PRITEVIK.Mobile.Text
{
    public interface IEncodingHelper
    {
        Encoding Ascii { get; }
        Encoding DefaultAnsi { get; }

        string NormalizeString( string text );
    }
}
