// Stands in for Android.Hardware.Camera of Mono.Android (the old camera API): the device's camera, opened to read
// its picture sizes. The device has one back camera (when DeviceOptions.SystemFeatures names one) with a 4:3
// 12-megapixel sensor.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object
	{
		Camera ()
		{
		}

		public static int NumberOfCameras => global::Android.App.Device.Current?.Options.SystemFeatures.Contains ("android.hardware.camera") == true ? 1 : 0;

		public static Camera Open ()
		{
			if (NumberOfCameras == 0)
				return null;
			return new Camera ();
		}

		public static Camera Open (int cameraId)
		{
			if (cameraId < 0 || cameraId >= NumberOfCameras)
				throw new Java.Lang.RuntimeException ("Fail to connect to camera service");
			return new Camera ();
		}

		public Parameters GetParameters () => new Parameters (this);

		public void Release ()
		{
		}

		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
		public partial class Parameters : Java.Lang.Object
		{
			readonly Camera camera;

			internal Parameters (Camera camera)
			{
				this.camera = camera;
			}

			public IList<Size> SupportedPreviewSizes => new List<Size> { camera.NewSize (1920, 1080), camera.NewSize (1280, 720), camera.NewSize (640, 480) };
		}

		Size NewSize (int w, int h) => new Size (w, h);

		[Register ("android/hardware/Camera$Size", DoNotGenerateAcw = true)]
		public partial class Size : Java.Lang.Object
		{
			internal Size (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}
	}
}
