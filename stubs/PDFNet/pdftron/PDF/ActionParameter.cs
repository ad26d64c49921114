// Stand-in for the PDF SDK's pdftron.PDF.ActionParameter (managed API): the parameter of an action the viewer
// executes, named by its native handle.
using System;

namespace pdftron.PDF
{
    public class ActionParameter
    {
        public IntPtr GetHandleInternal()
        {
            return NativeHandles.Of(this);
        }
    }
}
