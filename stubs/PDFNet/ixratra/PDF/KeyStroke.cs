// Stand-in for the PDF SDK binding's ixratra.PDF.KeyStrokeEventData and KeyStrokeActionResult (the Java classes
// com.pdftron.pdf.KeyStrokeEventData and KeyStrokeActionResult): what a form field's key stroke action is given
// and gives back. The binding only passes them between Java and managed code.
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register ("com/pdftron/pdf/KeyStrokeEventData", DoNotGenerateAcw=true)]
	public class KeyStrokeEventData : global::Java.Lang.Object
	{
		protected KeyStrokeEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/pdftron/pdf/KeyStrokeActionResult", DoNotGenerateAcw=true)]
	public class KeyStrokeActionResult : global::Java.Lang.Object
	{
		protected KeyStrokeActionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
