// Stands in for Microsoft.AppCenter.Crashes.Crashes and Microsoft.AppCenter.Analytics.Analytics: the App Center
// services the app names when it starts App Center. It calls nothing on them; AppCenter.Starts records them.
namespace Microsoft.AppCenter.Crashes
{
	public class Crashes
	{
	}
}

namespace Microsoft.AppCenter.Analytics
{
	public class Analytics
	{
	}
}
