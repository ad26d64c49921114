/*
 * Contract for asking the user to review the app, configured by an app id and a nullable launch
 * count.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IRateApp
    {
        string AppId { get; set; }
        int? AfterLaunchTimes { get; set; }
        void RequestReview();
    }
}
