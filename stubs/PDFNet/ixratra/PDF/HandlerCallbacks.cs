// Stand-in for the PDF SDK binding's ixratra.PDF.AnalyticsHandlerCallback and AssertHandlerCallback (the Java
// classes com.pdftron.pdf.AnalyticsHandlerCallback and AssertHandlerCallback): the callbacks the SDK reports
// analytics events and failed assertions to. The binding only hands them to Java.
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register ("com/pdftron/pdf/AnalyticsHandlerCallback", DoNotGenerateAcw=true)]
	public class AnalyticsHandlerCallback : global::Java.Lang.Object
	{
		protected AnalyticsHandlerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/pdftron/pdf/AssertHandlerCallback", DoNotGenerateAcw=true)]
	public class AssertHandlerCallback : global::Java.Lang.Object
	{
		protected AssertHandlerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
