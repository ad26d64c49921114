/*
 * Contract for a single download, started by DownloadAsync and stopped by CancelDownloading. It
 * reports progress through events for start, progress, completion, cancellation and failure.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using MvvmCross.Platform.Core;

namespace PRITEVIK.Mobile.Plugins
{
    public interface IFileDownloadRequest
    {
        void CancelDownloading();
        Task DownloadAsync();
        event System.EventHandler<FileDownloadedEventArgs> Canceled;
        event System.EventHandler<FileDownloadedEventArgs> Completed;
        /// <summary>
        /// Failure carries the exception in MvxValueEventArgs rather than in
        /// FileDownloadedEventArgs.
        /// </summary>
        event System.EventHandler<MvxValueEventArgs<System.Exception>> Failed;
        event System.EventHandler<ProgressChangedEventArgs> Progress;
        event System.EventHandler<FileDownloadedEventArgs> Started;

        string UniqueIdentifier { get; set; }
    }
}
