/*
 * Formats a download can be required to match: none or PDF.
 */
namespace PRITEVIK.Mobile.Plugins
{
	public enum RequiredFormat
	{
		None,
		Pdf
	}
}
