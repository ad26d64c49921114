// Stand-in for the PDF SDK's pdftron.SDF.SDFDoc (managed API): the low-level document, named by its native
// handle, which Release hands on.
using System;

namespace pdftron.SDF
{
    public class SDFDoc
    {
        private bool _released;

        /// <summary>Hands the native handle on to the caller; afterwards this object holds none (IntPtr.Zero).</summary>
        public IntPtr Release()
        {
            if (_released)
                return IntPtr.Zero;
            _released = true;
            return NativeHandles.Of(this);
        }
    }
}
