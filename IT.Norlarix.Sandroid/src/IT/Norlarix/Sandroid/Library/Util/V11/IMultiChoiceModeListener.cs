/*
 * Binds a Java listener interface extending ActionMode.ICallback with one extra checked-state
 * callback, and Java calls reach it through the named invoker type.
 */
using System;

using Android.Runtime;
using Android.Views;

namespace IT.Norlarix.Sandroid.Library.Util.V11
{
	[Register ("it/norlarix/sandroid/library/util/v11/MultiChoiceModeListener", "", "IT.Norlarix.Sandroid.Library.Util.V11.IMultiChoiceModeListenerInvoker")]
	public interface IMultiChoiceModeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Android.Views.ActionMode.ICallback
	{

		/// <summary>
		/// Per the JNI signature, p0 is an ActionMode, p1 an int, p2 a long and p3 a boolean, and
		/// the method returns nothing.
		/// </summary>
		[Register ("onItemCheckedStateChanged", "(Landroid/view/ActionMode;IJZ)V", "GetOnItemCheckedStateChanged_Landroid_view_ActionMode_IJZHandler:IT.Norlarix.Sandroid.Library.Util.V11.IMultiChoiceModeListenerInvoker, HorizontalVariableListViewBinding")]
		void OnItemCheckedStateChanged (global::Android.Views.ActionMode p0, int p1, long p2, bool p3);

	}
}
