/*
 * Contract that downloads a URL into bytes, with integer progress callbacks and cancellation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace PRITEVIK.Mobile.Plugins
{
	public interface IFileDownloadService
	{
		Task<byte[]> DownloadAsync( string url, Action<int> progress, CancellationToken token );
	}
}
