/*
 * Contract for reporting transfer progress; the total size is nullable in both calls.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IServiceProgress
    {
        void ReportTotalSize( long? totalSize );

        void Report( long? totalSize, long downloadedSize, int percentage );
    }
}
