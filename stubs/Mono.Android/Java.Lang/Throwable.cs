// Stands in for Java.Lang.Throwable, Exception and RuntimeException of Mono.Android: Java exceptions, which in
// Mono.Android are managed exceptions too.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject
	{
		public Throwable ()
		{
		}

		public Throwable (string message) : base (message)
		{
		}

		public Throwable (string message, System.Exception innerException) : base (message, innerException)
		{
		}

		/// <summary>
		/// No Java peer here: Handle is always IntPtr.Zero and Dispose does nothing, whereas
		/// Mono.Android's Throwable holds and releases a Java reference.
		/// </summary>
		public IntPtr Handle => IntPtr.Zero;

		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message) : base (message)
		{
		}

		public Exception (string message, System.Exception innerException) : base (message, innerException)
		{
		}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException ()
		{
		}

		public RuntimeException (string message) : base (message)
		{
		}

		public RuntimeException (string message, System.Exception innerException) : base (message, innerException)
		{
		}
	}

	[Register ("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
	public partial class NumberFormatException : RuntimeException
	{
		public NumberFormatException (string message) : base (message)
		{
		}
	}
}
