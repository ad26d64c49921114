// Stand-in for the PDF SDK binding's ixratra.PDF.Annot (the Java class com.pdftron.pdf.Annot): the Java peer of a
// native annotation. With no Java VM, a peer made by __Create keeps the native handle, which __GetHandle returns.
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register ("com/pdftron/pdf/Annot", DoNotGenerateAcw=true)]
	public class Annot : global::Java.Lang.Object
	{
		long native_handle;

		protected Annot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		Annot (long handle)
		{
			native_handle = handle;
		}

		/// <summary>The peer of the native annotation p0; p1 is the object that owns it (none: null).</summary>
		public static global::ixratra.PDF.Annot __Create (long p0, global::Java.Lang.Object p1)
		{
			return new Annot (p0);
		}

		public long __GetHandle ()
		{
			return native_handle;
		}
	}
}
