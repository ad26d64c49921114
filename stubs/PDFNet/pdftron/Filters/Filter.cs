// Stand-in for the PDF SDK's pdftron.Filters.Filter (managed API): a data stream, named by its native handle,
// which Release hands on.
using System;

namespace pdftron.Filters
{
    public class Filter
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
