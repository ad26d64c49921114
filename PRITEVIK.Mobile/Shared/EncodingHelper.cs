/*
 * Supplies the ASCII and Windows-1252 encodings and strips accent marks from text.
 */
using System;
using System.Globalization;
using System.Text;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Text;

namespace PRITEVIK.Mobile.Shared
{
    [AutoRegister]
    public class EncodingHelper : IEncodingHelper
    {
        public Encoding Ascii {
            get {
                return Encoding.ASCII;
            }
        }

        public Encoding DefaultAnsi {
            get {
                return _defaultAnsiEncoding.Value;
            }
        }

        /// <summary>
        /// Looked up on the first read of DefaultAnsi, so a platform without that code page fails
        /// there rather than at construction.
        /// </summary>
        readonly Lazy<Encoding> _defaultAnsiEncoding = new Lazy<Encoding> (() => Encoding.GetEncoding ("Windows-1252"));

        /// <summary>
        /// Decomposes to form D, drops non-spacing marks and recomposes: "café" splits into "cafe"
        /// plus a combining acute accent, the accent is dropped, and "cafe" is returned.
        /// </summary>
        public string NormalizeString (string text)
        {
            var formD = text.Normalize (NormalizationForm.FormD);
            var sb = new StringBuilder ();
            foreach (char t in formD) {
                var uc = CharUnicodeInfo.GetUnicodeCategory (t);
                if (uc != UnicodeCategory.NonSpacingMark) {
                    sb.Append (t);
                }
            }
            return sb.ToString ().Normalize (NormalizationForm.FormC);
        }
    }
}
