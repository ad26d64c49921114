/*
 * Checks downloaded bytes against an expected format: None accepts anything, Pdf requires the
 * "%PDF-" header, and any other value is rejected.
 */
using System;
using PRITEVIK.Mobile.Attributes;
using System.Text;

namespace PRITEVIK.Mobile.Plugins
{
	[AutoRegister]
	public class RequiredFormatChecker : IRequiredFormatChecker
	{
		public bool Check(RequiredFormat expectedFormat, byte[] content)
		{
			switch (expectedFormat)
			{
				case RequiredFormat.None:
					return true;
				case RequiredFormat.Pdf:
					return CheckForPdfHeader (content);
				default:
					return false;
			}
		}

		private bool CheckForPdfHeader(byte[] content)
		{
			// Fewer than five bytes cannot hold the header. The byte comparisons reject most
			// non-PDF content before the UTF-8 decode.
			if (content.Length < 5)
				return false;

			return content [0] == '%' 
				&& content [1] == 'P'
				&& content [2] == 'D'
				&& content [3] == 'F'
				&& new UTF8Encoding().GetString(content, 0, 5).StartsWith("%PDF-");
		}
	}
}
