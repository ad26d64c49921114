// Stands in for the Java side of the HListView library (the .jar the binding in IT.Norlarix.Sandroid/ wraps): the classes
// it.norlarix.sandroid.library.widget.AbsHListView and HListView, the horizontal list view, as far as the binding
// reaches them. Their Java methods get managed bodies in the JNIEnv stand-in's table; the list is an adapter view
// of the device, which makes its rows from the adapter (getView with the row to reuse), shows them, observes the
// adapter's data and raises item clicks (performItemClick -> OnItemClickListener), as the Java list does on layout.
// The binding's project compiles these files in, as a binding library carries its .jar.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Widget;

namespace IT.Norlarix.Sandroid.Library.Widget.Java
{
	static class HListViewJavaClasses
	{
		const string AbsHListViewClass = "it/norlarix/sandroid/library/widget/AbsHListView";
		const string HListViewClass = "it/norlarix/sandroid/library/widget/HListView";

		[ModuleInitializer]
		internal static void Register ()
		{
			JNIEnv.RegisterJavaMethod (HListViewClass, "setAdapter", "(Landroid/widget/ListAdapter;)V", SetAdapter);
			JNIEnv.RegisterJavaMethod (HListViewClass, "setSelection", "(I)V", SetSelection);
		}

		static AdapterView List (IntPtr self)
		{
			return global::Java.Lang.Object.GetObject<AdapterView> (self, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>HListView.setAdapter(ListAdapter): keeps the adapter in mAdapter, observes it and lays out its rows.</summary>
		static JValue SetAdapter (IntPtr self, JValue[] args)
		{
			IntPtr adapter = args [0].L;
			var mAdapter = JNIEnv.GetFieldID (JNIEnv.FindClass (AbsHListViewClass), "mAdapter", "Landroid/widget/ListAdapter;");
			JNIEnv.SetField (self, mAdapter, adapter);
			List (self)?.SetAdapterFromJava (global::Java.Lang.Object.GetObject<IListAdapter> (adapter, JniHandleOwnership.DoNotTransfer));
			return default (JValue);
		}

		/// <summary>
		/// HListView.setSelection(int): in touch mode the list shows its rows from that position on (the first
		/// shown child is that row); no row is marked selected.
		/// </summary>
		static JValue SetSelection (IntPtr self, JValue[] args)
		{
			List (self)?.ShowRowsFromJava (args [0].I);
			return default (JValue);
		}
	}
}
