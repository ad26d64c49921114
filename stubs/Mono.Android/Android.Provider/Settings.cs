// Stands in for Android.Provider.Settings of Mono.Android: the device's system settings; the one the app may read
// is the device's id.
namespace Android.Provider
{
	public sealed partial class Settings
	{
		public sealed partial class Secure
		{
			public const string AndroidId = "android_id";
		}
	}
}
