/*
 * Contract that returns the bytes for a URL as an awaitable task.
 */
using System.Threading.Tasks;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	public interface IDownloadCache
	{
		Task<byte[]> GetAsync( string url );
	}
}
