/*
 * Contract that exposes a stack trace as a string.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	public interface IDebugService
	{
		string StackTrace{ get; }
	}
}
