// Stands in for Android.Views.IViewParent of Mono.Android: what a view is a child of.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject
	{
	}
}
