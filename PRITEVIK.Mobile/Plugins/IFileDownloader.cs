/*
 * Contract for requesting a download to a path, with callbacks for success, progress, start,
 * error, cancellation, waiting for a retry and the retry itself. A request is cancelled by its
 * unique identifier.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace PRITEVIK.Mobile.Plugins
{
	public interface IFileDownloader
	{
		/// <summary>
		/// The identifier and the expected format are optional; the format defaults to None.
		/// </summary>
		Task RequestDownloadAsync(string url, string downloadPath, Action success, Action<ProgressChangedEventArgs> progress, Action started, Action<Exception> error, Action<string> canceled, Action waitForRetry, Action retry, string uniqueIdentifier = null, RequiredFormat expectedFormat = RequiredFormat.None);

		void CancelRequest( string uniqueIdentifier );
	}
}
