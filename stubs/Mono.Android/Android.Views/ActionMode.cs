// Stands in for Android.Views.ActionMode and IContextMenuContextMenuInfo of Mono.Android: a contextual action bar
// mode, and the extra information a context menu is opened with.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ActionMode", DoNotGenerateAcw = true)]
	public abstract partial class ActionMode : Java.Lang.Object
	{
		protected ActionMode ()
		{
		}

		protected ActionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/view/ActionMode$Callback", "", "Android.Views.ActionMode+ICallbackInvoker")]
		public partial interface ICallback : IJavaObject
		{
		}
	}

	[Register ("android/view/ContextMenu$ContextMenuInfo", "", "Android.Views.IContextMenuContextMenuInfoInvoker")]
	public partial interface IContextMenuContextMenuInfo : IJavaObject
	{
	}
}
