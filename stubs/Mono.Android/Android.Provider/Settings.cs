// Stands in for Android.Provider.Settings of Mono.Android: the device's system settings; the one the app may read
// is the device's id.
namespace Android.Provider
{
	public sealed partial class Settings
	{
		public sealed partial class Secure
		{
			public const string AndroidId = "android_id";

			public static string GetString (Android.Content.ContentResolver resolver, string name) =>
				name == AndroidId ? global::Android.App.Device.Current?.PackageName?.GetHashCode ().ToString ("x16") : null;
		}
	}
}
