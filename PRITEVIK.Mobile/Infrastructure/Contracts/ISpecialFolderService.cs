/*
 * Contract giving paths for the personal, downloads and bundle folders.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface ISpecialFolderService
    {
        string PersonalFolderPath { get; }
        string DownloadsFolderPath { get; }
        string BundlePath { get; }
    }
}
