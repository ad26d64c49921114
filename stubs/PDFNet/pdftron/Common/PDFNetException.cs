// Stand-in for the PDF SDK's pdftron.Common.PDFNetException (managed API): the SDK's error, and REX, which turns
// the error a native call reports (a handle, zero for none) into this exception.
using System;

namespace pdftron.Common
{
    public class PDFNetException : Exception
    {
        public PDFNetException() : base("PDFNet error")
        {
        }

        internal PDFNetException(string message, Exception inner = null) : base(message, inner)
        {
        }

        /// <summary>Throws the error that the handle names; IntPtr.Zero means the native call succeeded.</summary>
        public static void REX(IntPtr error)
        {
            if (error == IntPtr.Zero)
                return;
            var exception = NativeHandles.Find<PDFNetException>(error) ?? new PDFNetException();
            NativeHandles.Free(error);
            throw exception;
        }
    }
}
