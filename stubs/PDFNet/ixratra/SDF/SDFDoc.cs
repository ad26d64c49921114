// Stand-in for the PDF SDK binding's ixratra.SDF.SDFDoc (the Java class com.pdftron.sdf.SDFDoc): the Java peer of
// a native low-level document. With no Java VM, a peer made by __Create keeps the native handle.
using System;
using Android.Runtime;

namespace ixratra.SDF
{
	[Register ("com/pdftron/sdf/SDFDoc", DoNotGenerateAcw=true)]
	public class SDFDoc : global::Java.Lang.Object
	{
		long native_handle;

		protected SDFDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		SDFDoc (long handle)
		{
			native_handle = handle;
		}

		/// <summary>The peer of the native document p0; p1 is the object that owns it (none: null).</summary>
		public static global::ixratra.SDF.SDFDoc __Create (long p0, global::Java.Lang.Object p1)
		{
			return new SDFDoc (p0);
		}
	}
}
