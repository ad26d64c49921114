// Stand-in for the PDF SDK binding's ixratra.PDF.Highlights (the Java class com.pdftron.pdf.Highlights): the Java
// peer of a native list of highlights, made from that list's handle.
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register ("com/pdftron/pdf/Highlights", DoNotGenerateAcw=true)]
	public class Highlights : global::Java.Lang.Object
	{
		long native_handle;

		protected Highlights (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Highlights (long p0)
		{
			native_handle = p0;
		}
	}
}
