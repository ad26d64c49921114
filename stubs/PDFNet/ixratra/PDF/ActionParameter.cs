// Stand-in for the PDF SDK binding's ixratra.PDF.ActionParameter (the Java class com.pdftron.pdf.ActionParameter):
// the Java peer of a native action parameter. With no Java VM, a peer made by __Create keeps the native handle.
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register ("com/pdftron/pdf/ActionParameter", DoNotGenerateAcw=true)]
	public class ActionParameter : global::Java.Lang.Object
	{
		long native_handle;

		protected ActionParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		ActionParameter (long handle)
		{
			native_handle = handle;
		}

		public static global::ixratra.PDF.ActionParameter __Create (long p0)
		{
			return new ActionParameter (p0);
		}
	}
}
