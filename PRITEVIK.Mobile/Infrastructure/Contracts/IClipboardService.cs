/*
 * Contract for putting a string on the clipboard and reading one back.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	public interface IClipboardService
	{
		void Add( string value );
		string Get();
	}
}
