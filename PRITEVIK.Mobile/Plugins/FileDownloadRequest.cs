/*
 * Downloads one URL's bytes and reports the outcome only through events. DownloadAsync checks
 * connectivity and then calls the resolved IFileDownloadService, raising Started and Progress and
 * ending with Completed, Failed or Canceled. With a positive retry delay, a lost network makes it
 * wait and check again instead of failing, raising WaitForRetry before each wait and Retry after
 * it. One CancellationTokenSource is shared by CancelDownloading, the delay, the network check and
 * the download, so cancelling interrupts whichever step is running.
 */
using System;
using MvvmCross.Platform.Core;
using PRITEVIK.Mobile.Exceptions;
using System.Threading;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Platform;
using System.Threading.Tasks;
using System.ComponentModel;
using PRITEVIK.Mobile.Inversion;

namespace PRITEVIK.Mobile.Plugins
{
	public class FileDownloadRequest : IFileDownloadRequest
	{
		CancellationTokenSource _cancelationTokenSource = new CancellationTokenSource();
		readonly IFileDownloadService _fileService;
		readonly IConnectivityService _connectivityService;
		/// <summary>
		/// A value of zero or less turns retrying off, so an unreachable network then fails at once
		/// instead of waiting.
		/// </summary>
		readonly int _noNetworkRetryDelaySeconds;

		/// <summary>
		/// Services are resolved from IoC here, so IoC.Setup must have run before any request is
		/// created.
		/// </summary>
		public FileDownloadRequest(string url, int noNetworkRetryDelaySeconds = 0)
		{
			_fileService = IoC.Resolve<IFileDownloadService>();
			_connectivityService = IoC.Resolve<IConnectivityService>();
			this._noNetworkRetryDelaySeconds = noNetworkRetryDelaySeconds;
			this.Url = url;
		}

		/// <summary>
		/// Every event here except Progress and Failed carries the URL with null content; only
		/// Completed supplies the downloaded bytes.
		/// </summary>
		public event EventHandler<FileDownloadedEventArgs> Canceled;
		public event EventHandler<FileDownloadedEventArgs> Completed;
		public event EventHandler<MvxValueEventArgs<Exception>> Failed;
		public event EventHandler<ProgressChangedEventArgs> Progress;
		public event EventHandler<FileDownloadedEventArgs> Started;
		public event EventHandler<FileDownloadedEventArgs> WaitForRetry;
		public event EventHandler<FileDownloadedEventArgs> Retry;

		/// <summary>
		/// Only reads whether cancellation was requested; DownloadAsync raises Canceled once, where
		/// it stops for it.
		/// </summary>
		public bool IsCanceled
		{
			get
			{
				return _cancelationTokenSource.IsCancellationRequested;
			}
		}

		public string UniqueIdentifier
		{
			get;
			set;
		}

		public string Url
		{
			get; private set;
		}

		public void CancelDownloading()
		{
			_cancelationTokenSource.Cancel();
		}

		public async Task DownloadAsync()
		{
			// A request cancelled before it starts, for instance while it waits in a queue,
			// reports Canceled without raising Started or touching the network.
			if (IsCanceled)
			{
				FireEvent(Canceled);
				return;
			}

			FireEvent(Started);

			bool handled = false;
			bool retrying = false;
			// Fixed for the whole call; it decides both branches below that retry on a lost
			// network.
			bool willRetry = this._noNetworkRetryDelaySeconds > 0;

			while (!handled)
			{
				try
				{
					// The first pass skips the wait. Later passes come from an unreachable check
					// or a retryable NetworkException. With a delay of 5, the wait is 5000 ms;
					// cancelling during it throws OperationCanceledException, which is handled
					// below as Canceled.
					if (retrying)
					{
						this.FireWaitForRetry ();

						await Task.Delay (this._noNetworkRetryDelaySeconds * 1000
							, this._cancelationTokenSource.Token).ConfigureAwait (false);

						this.FireRetry ();
					}

					BrarorenNetworkStatus networkStatus = await _connectivityService.NetworkCheckAsync(this._cancelationTokenSource.Token
						                                                          , false).ConfigureAwait(false);

					// Without retrying, the failure is reported as a NetworkException built from
					// this status, and the loop is left by break, so the catch blocks below never
					// see it.
					if (networkStatus.NetworkStatus == NetworkStatus.NotReachable)
					{
						if (willRetry) 
						{
							retrying = true;
							continue;
						}

						FireFailed(new NetworkException(networkStatus));
						break;
					}

					// Each progress value from the service is passed as the
					// ProgressChangedEventArgs percentage, with no user state.
					byte[] content = await _fileService.DownloadAsync(Url, (i) => FireProgress(new ProgressChangedEventArgs(i, null)), _cancelationTokenSource.Token);
					FireCompleted(content);

					handled = true;
				}
				catch (OperationCanceledException e)
				{
					// An OperationCanceledException raised while no cancellation was requested on
					// this source is reported as a failure, not as Canceled.
					if (!IsCanceled) //just to be safe, in case we got the exception for some other api reason
					{
						Mvx.Trace("Exception occured downloading file: {0}. Exception: {1}".FormatWith(Url, e.StackTrace));
						FireFailed(e);
					}
					else
						FireEvent(Canceled);

					handled = true;
				}
				catch (NetworkException e)
				{
					// A lost network or a captive network keeps the loop going while retrying is
					// on. handled stays false here because willRetry is true, and the next pass
					// waits first. Any other NetworkException fails the request.
					if (willRetry && (e.Status.NetworkStatus == NetworkStatus.NotReachable
						|| e.Status.IsOnCaptiveNetwork)) 
					{
						handled = !willRetry;
						retrying = true;
					} else 
					{
						Mvx.Trace("Exception occured downloading file: {0}. Exception: {1}".FormatWith(Url, e.StackTrace));
						FireFailed(e);
						handled = true;
					}
				}
				catch (Exception e)
				{
					// Any other exception ends the loop with Failed after tracing the URL and the
					// stack trace.
					Mvx.Trace("Exception occured downloading file: {0}. Exception: {1}".FormatWith(Url, e.StackTrace));
					FireFailed(e);
					handled = true;
				}
			}
		}

		private void FireCompleted(byte[] content)
		{
			if (Completed != null)
				Completed(this, new FileDownloadedEventArgs(Url, content));
		}

		/// <summary>
		/// Each Fire helper checks for subscribers first, so raising an unhandled event does
		/// nothing. Handlers run synchronously on whichever thread is running DownloadAsync.
		/// </summary>
		private void FireEvent(EventHandler<FileDownloadedEventArgs> handler)
		{
			if (handler != null)
				handler(this, new FileDownloadedEventArgs(Url, null));
		}

		private void FireFailed(Exception exception)
		{
			if (Failed != null)
				Failed(this, new MvxValueEventArgs<Exception>(exception));
		}

		private void FireProgress(ProgressChangedEventArgs eventArgs)
		{
			if (Progress != null)
				Progress(this, eventArgs);
		}

		private void FireWaitForRetry()
		{
			if (this.WaitForRetry != null)
				this.WaitForRetry (this, new FileDownloadedEventArgs (this.Url, null));
		}

		private void FireRetry()
		{
			if (this.Retry != null)
				this.Retry(this, new FileDownloadedEventArgs(this.Url
					, null));
		}

		/// <summary>
		/// Drops the token source and detaches the handlers of the events listed here; it does not
		/// cancel a running download.
		/// </summary>
		public void Dispose()
		{
			this._cancelationTokenSource = null;
			this.Canceled = null;
			this.Started = null;
			this.Failed = null;
			this.Progress = null;
			this.Completed = null;
			this.Retry = null;
		}
	}
}
