/*
 * Contract that checks whether content bytes match an expected required format.
 */
namespace PRITEVIK.Mobile.Plugins
{
	public interface IRequiredFormatChecker
	{
		bool Check ( RequiredFormat expectedFormat, byte[] content );
	}
}
