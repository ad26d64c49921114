/*
 * Runs file downloads through a first-in, first-out queue with a cap on how many run at once, then
 * checks and saves each result. RequestDownloadAsync wraps the caller's callbacks around a new
 * request's events and enqueues it. StartNextQueuedItemAsync moves queued requests into the
 * running set while it is below the cap. OnRequestFinishedAsync, called from the Completed, Failed
 * and Canceled handlers, frees the slot and starts the next request. Requests given an identifier
 * are also kept in _requestsHash so CancelRequest can find them.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using System.Net.Http;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using System.ComponentModel;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.IO;

namespace PRITEVIK.Mobile.Plugins
{
	/// <summary>
	/// Immutable pair of a URL and its bytes, passed with download events.
	/// </summary>
	public class FileDownloadedEventArgs
	{
		readonly byte[] _content;
		readonly string _url;

		public FileDownloadedEventArgs(string url, byte[] content) 
		{
			_url = url;
			_content = content;
		}

		public byte[] Content
		{
			get { return _content; }
		}

		public string Url
		{
			get { return _url; }
		}
	}

	[AutoRegister]
	public class FileDownloader : MvxLockableObject, IFileDownloader
	{
		/// <summary>
		/// Cap used when the constructor gets no value: 30 downloads may run at once.
		/// </summary>
		private const int DEFAULT_MAX_CONCURRENT_DOWNLOADS = 30;
		private readonly int _maxConcurrentDownloads;
		/// <summary>
		/// Running requests; only the keys matter, since every value added is true.
		/// </summary>
		private readonly ConcurrentDictionary<IFileDownloadRequest, bool> _currentRequests;
		private readonly ConcurrentQueue<IFileDownloadRequest> _queuedRequests;
		private readonly ConcurrentDictionary<string, IFileDownloadRequest> _requestsHash;
		private readonly int _noNetworkRetryDelaySeconds;

		public FileDownloader(int maxConcurrentDownloads = DEFAULT_MAX_CONCURRENT_DOWNLOADS
		                      , int noNetworkRetryDelaySeconds = 0)
		{
			this._maxConcurrentDownloads = maxConcurrentDownloads;
			this._noNetworkRetryDelaySeconds = noNetworkRetryDelaySeconds;

			_currentRequests = new ConcurrentDictionary<IFileDownloadRequest, bool> ();
			_queuedRequests = new ConcurrentQueue<IFileDownloadRequest> ();
			_requestsHash = new ConcurrentDictionary<string, IFileDownloadRequest> ();
		}

		/// <summary>
		/// Removing before cancelling means OnRequestFinishedAsync later finds nothing in the hash
		/// for this identifier. A queued request stays queued and reports Canceled as soon as it is
		/// dequeued and started.
		/// </summary>
		public void CancelRequest(string uniqueIdentifier)
		{
			IFileDownloadRequest request; 
			if(this._requestsHash.TryRemove(uniqueIdentifier, out request))
				request.CancelDownloading();
		}
		/// <summary>
		/// Enqueue a download request
		/// </summary>
		public async Task RequestDownloadAsync(string url
		                                       , string fileFullName
		                                       , Action success
		                                       , Action<ProgressChangedEventArgs> progress
		                                       , Action started
		                                       , Action<Exception> error
		                                       , Action<string> canceled
		                                       , Action waitForRetry
		                                       , Action retry
		                                       , string uniqueIdentifier = null
		                                       , RequiredFormat expectedFormat = RequiredFormat.None)
		{
			// retry and waitForRetry are also stored on the request, so another request's retry
			// handlers can call them while this one still waits in the queue.
			FileDownloadRequestWithRetry request = new FileDownloadRequestWithRetry (url, this._noNetworkRetryDelaySeconds) {
				DoOnRetry = retry,
				DoOnWaitForRetry = waitForRetry
			};

			if (uniqueIdentifier != null)
			{
				request.UniqueIdentifier = uniqueIdentifier;
				// TryAdd keeps the first request registered under a repeated identifier, so
				// CancelRequest then reaches only that earlier one.
				this._requestsHash.TryAdd(uniqueIdentifier, request);
			}

			request.Completed+= async (object sender, FileDownloadedEventArgs args) => 
			{
				try
				{
					var fileStore = IoC.Resolve<IFileStore>();
					var validator = IoC.Resolve<IRequiredFormatChecker>();
					// With RequiredFormat.None nothing is checked. Otherwise, bytes that fail the
					// check are not written, and error receives a FormatException naming the
					// expected format.
					if (expectedFormat == RequiredFormat.None
					    || validator.Check(expectedFormat, args.Content))
					{
						await fileStore.WriteFileAsync(fileFullName, args.Content).ConfigureAwait(false);
						success();
					}
					else
						error(new FormatException("Invalid file header. Expected type: " + expectedFormat));
				}
				catch (Exception e)
				{
					// Exceptions from resolving services, checking or writing go to error instead
					// of escaping the async event handler.
					error(e);
				}

				// Runs after either success or error, so the slot is freed whichever way the file
				// step ended.
				await OnRequestFinishedAsync(request).ConfigureAwait(false);
			};

			request.Failed += async (object sender, MvxValueEventArgs<Exception> args) => 
			{
				error(args.Value);
				await OnRequestFinishedAsync(request).ConfigureAwait(false);
			};

			request.Progress += (s, e) => 
			{
				progress(e);
			};

			request.Started += (s, e) => 
			{
				started();
			};

			request.Canceled += async (s, e) => 
			{
				// Passes the identifier, which is null for requests made without one.
				canceled(request.UniqueIdentifier);
				await OnRequestFinishedAsync(request).ConfigureAwait(false);
			};

			request.WaitForRetry += (object sender, FileDownloadedEventArgs e) => {
				waitForRetry();

				// Also notifies each request still waiting in the queue and not cancelled. The
				// cast holds because this method enqueues only FileDownloadRequestWithRetry.
				foreach (FileDownloadRequestWithRetry r in this._queuedRequests)
					if (r.DoOnWaitForRetry != null && !r.IsCanceled)
						r.DoOnWaitForRetry ();
			};

			request.Retry += (object sender, FileDownloadedEventArgs e) => {
				retry();

				foreach (FileDownloadRequestWithRetry r in this._queuedRequests)
					if (r.DoOnRetry != null && !r.IsCanceled)
						r.DoOnRetry ();
			};

			_queuedRequests.Enqueue(request);

			// Starting is tried only when a slot looks free. The returned task then also covers
			// the download of whichever request is dequeued, which may be an older one ahead in
			// the queue.
			if (_currentRequests.Count < _maxConcurrentDownloads)
				await StartNextQueuedItemAsync().ConfigureAwait(false);
		}

		private async Task OnRequestFinishedAsync(IFileDownloadRequest request)
		{
			_currentRequests.TryRemove(request, out _);

			IFileDownloadRequest requestFound = null;
			// requestFound is set only when the identifier is still in the hash; that object is
			// then passed to DisposeIfDisposable.
			if (request.UniqueIdentifier != null)
				_requestsHash.TryRemove(request.UniqueIdentifier, out requestFound);
			requestFound.DisposeIfDisposable ();
			requestFound = null;

			// Keeps the queue draining: each finished request tries to start one more.
			if (_queuedRequests.Any())
				await StartNextQueuedItemAsync().ConfigureAwait(false);
		}

		private async Task StartNextQueuedItemAsync()
		{
			IFileDownloadRequest nextRequest;
			// The lock makes the cap check, the dequeue and the add a single step with respect to
			// other starters, so two finishing downloads cannot both take the last free slot. For
			// example, with a cap of 30 and 30 running, the call returns and the request keeps
			// waiting.
			lock (_currentRequests)
			{
				if (_currentRequests.Count >= _maxConcurrentDownloads) return;
				if (!_queuedRequests.Any()) return;

				if (!_queuedRequests.TryDequeue(out nextRequest)) return;

				_currentRequests.TryAdd(nextRequest, true);
			}

			// Awaited outside the lock, so other requests can start while this download runs.
			await nextRequest.DownloadAsync().ConfigureAwait(false);
		}

		/// <summary>
		/// Request that also carries the caller's retry callbacks, so queue-wide retry notices can
		/// reach them.
		/// </summary>
		private class FileDownloadRequestWithRetry : FileDownloadRequest
		{
			public FileDownloadRequestWithRetry(string url, int noNetworkRetryDelaySeconds = 0)
				: base(url, noNetworkRetryDelaySeconds)
			{
			}

			public Action DoOnRetry
			{
				get;
				set;
			}

			public Action DoOnWaitForRetry
			{
				get;
				set;
			}
		}
	}
}
