// Stands in for MvvmCross 5's IMvxAndroidGlobals (MvvmCross.Platform.Droid): what the Android setup knows about the
// running app - its application context. The setup registers itself under it.
using Android.Content;

namespace MvvmCross.Platform.Droid
{
	public partial interface IMvxAndroidGlobals
	{
		Context ApplicationContext { get; }
	}
}
