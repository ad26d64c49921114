// Stand-in for the PDF SDK's pdftron.PDF.ViewChangeCollection (managed API): a set of view changes the viewer
// refreshes at once, named by its native handle.
using System;

namespace pdftron.PDF
{
    public class ViewChangeCollection
    {
        public IntPtr GetHandleInternal()
        {
            return NativeHandles.Of(this);
        }
    }
}
