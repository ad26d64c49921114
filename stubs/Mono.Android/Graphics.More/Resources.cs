// Stands in for Android.Content.Res.Resources of Mono.Android: the app's resources. Named here only as the type
// a BitmapDrawable is made with; what the app reads from it is added where the app needs it.
namespace Android.Content.Res
{
	public partial class Resources
	{
	}
}
