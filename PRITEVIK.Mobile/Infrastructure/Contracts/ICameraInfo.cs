/*
 * Contract that reports whether a camera exists and what its resolution is.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface ICameraInfo
    {
        CameraSize GetCameraResolution();

		bool HasCamera { get; }
    }
}
