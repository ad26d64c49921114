/*
 * Reports the largest camera preview size the device supports, and whether it has a camera facing
 * either way.
 */
using Android.Content.PM;
using Android.Hardware;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Platform.Droid.Platform;
using Camera = Android.Hardware.Camera;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	[AutoRegister]
	public class CameraInfo : ICameraInfo
	{
		public CameraSize GetCameraResolution()
		{
			// Camera.Open() returns null when there is no back-facing camera, so the camera at
			// index 0 is tried next.
			using (var camera = Camera.Open() ?? Camera.Open(0))
			{
				var supportedResolutions = camera.GetParameters().SupportedPreviewSizes;

				int maxHeightResolution;
				int maxWidthResolution;
				// Every size is turned to landscape before comparing; the greatest height wins,
				// and ties go to the greater width. From 1280x720, 1080x1920 and 1440x1080, the
				// result is 1920x1080. Index 0 is read before the loop, so at least one preview
				// size is expected.
				RotateToLandscape(supportedResolutions[0], out maxWidthResolution, out maxHeightResolution);

				for (int i = 1; i < supportedResolutions.Count; i++)
				{
					int width;
					int height;
					RotateToLandscape(supportedResolutions[i], out width, out height);

					if (height > maxHeightResolution || (height == maxHeightResolution && width > maxWidthResolution))
					{
						maxWidthResolution = width;
						maxHeightResolution = height;
					}
				}

				camera.Release();

				return new CameraSize
				{
					Height = maxHeightResolution,
					Width = maxWidthResolution
				};
			}
		}

		private static void RotateToLandscape(Camera.Size size, out int width, out int height)
		{
			if (size.Width >= size.Height)
			{
				width = size.Width;
				height = size.Height;
			}
			else
			{
				width = size.Height;
				height = size.Width;
			}
		}

		public bool HasCamera
		{
			get
			{
				var _mvxCurrentTopActivity = IoC.Resolve<IMvxAndroidCurrentTopActivity>();
				return _mvxCurrentTopActivity.Activity.PackageManager.HasSystemFeature(PackageManager.FeatureCameraAny);
			}
		}
	}
}
