// Stand-in for the PDF SDK's pdftron.PDFNetPINVOKE (the native entry points): the iterator calls that
// ixratra.nortezo.Iterator makes. A native iterator here is a cursor over a list, named by its handle; each
// call returns IntPtr.Zero or the handle of the PDFNetException it raised.
using System;
using System.Collections;
using pdftron.Common;

namespace pdftron
{
    public static class PDFNetPINVOKE
    {
        internal sealed class NativeIterator
        {
            public IList Items;
            public int Position;
        }

        private static IntPtr Error(string message)
        {
            return NativeHandles.Keep(new PDFNetException(message));
        }

        public static IntPtr NORTEZO_IteratorDestroy(IntPtr itr)
        {
            if (NativeHandles.Find<NativeIterator>(itr) == null)
                return Error("Destroy: no iterator");
            NativeHandles.Free(itr);
            return IntPtr.Zero;
        }

        public static IntPtr NORTEZO_IteratorNext(IntPtr itr)
        {
            var iterator = NativeHandles.Find<NativeIterator>(itr);
            if (iterator == null || iterator.Position >= iterator.Items.Count)
                return Error("Next: the iterator is at its end");
            iterator.Position++;
            return IntPtr.Zero;
        }

        public static IntPtr NORTEZO_IteratorHasNext(IntPtr itr, ref bool result)
        {
            var iterator = NativeHandles.Find<NativeIterator>(itr);
            if (iterator == null)
                return Error("HasNext: no iterator");
            result = iterator.Position < iterator.Items.Count;
            return IntPtr.Zero;
        }

        /// <summary>Makes result a cursor at the same place of the same list as itr.</summary>
        public static IntPtr NORTEZO_IteratorAssign(IntPtr itr, ref IntPtr result)
        {
            var iterator = NativeHandles.Find<NativeIterator>(itr);
            if (iterator == null)
                return Error("Assign: no iterator");
            result = NativeHandles.Keep(new NativeIterator { Items = iterator.Items, Position = iterator.Position });
            return IntPtr.Zero;
        }
    }
}
