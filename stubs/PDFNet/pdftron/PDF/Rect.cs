// Stand-in for the PDF SDK's pdftron.PDF.Rect (managed API): a rectangle by two corners, with the handle of the
// native rectangle it stands for (mp_imp.mp_rect).
using System;

namespace pdftron.PDF
{
    public class Rect
    {
        /// <summary>The native side of a Rect: its handle.</summary>
        public struct Imp
        {
            public IntPtr mp_rect;
        }

        public double x1;
        public double y1;
        public double x2;
        public double y2;

        public Rect(double px1, double py1, double px2, double py2)
        {
            x1 = px1;
            y1 = py1;
            x2 = px2;
            y2 = py2;
        }

        public Imp mp_imp
        {
            get { return new Imp { mp_rect = NativeHandles.Of(this) }; }
        }
    }
}
