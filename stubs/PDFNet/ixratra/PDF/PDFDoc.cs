// Stand-in for the PDF SDK binding's ixratra.PDF.PDFDoc (the Java class com.pdftron.pdf.PDFDoc): the Java peer of
// a native document. With no Java VM, a peer made by __Create keeps the native handle it was made from.
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register ("com/pdftron/pdf/PDFDoc", DoNotGenerateAcw=true)]
	public class PDFDoc : global::Java.Lang.Object
	{
		long native_handle;

		protected PDFDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		PDFDoc (long handle)
		{
			native_handle = handle;
		}

		/// <summary>The peer of the native document that p0 names.</summary>
		public static global::ixratra.PDF.PDFDoc __Create (long p0)
		{
			return new PDFDoc (p0);
		}
	}
}
