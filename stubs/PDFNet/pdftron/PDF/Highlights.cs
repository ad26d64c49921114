// Stand-in for the PDF SDK's pdftron.PDF.Highlights (managed API): a list of highlighted areas (the quads of each), filled by TextSearch and read one by one with Begin/HasNext/GetCurrentQuads/Next.
using System;
using System.Collections.Generic;

namespace pdftron.PDF
{
    public class Highlights
    {
        private readonly List<double[]> _items = new List<double[]>();
        private int _current;

        public Highlights()
        {
        }

        /// <summary>The handle of the native highlights object.</summary>
        public IntPtr mp_highlights
        {
            get { return NativeHandles.Of(this); }
        }

        /// <summary>Goes back to the first highlight; doc is the document the highlights were found in.</summary>
        public void Begin(PDFDoc doc)
        {
            _current = 0;
        }

        public bool HasNext()
        {
            return _current < _items.Count;
        }

        public void Next()
        {
            _current++;
        }

        /// <summary>The quads of the current highlight, 8 numbers (4 corners x, y) per quad, in page coordinates.</summary>
        public double[] GetCurrentQuads()
        {
            return HasNext() ? (double[])_items[_current].Clone() : new double[0];
        }

        internal void Clear()
        {
            _items.Clear();
            _current = 0;
        }

        internal void Add(double[] quads)
        {
            _items.Add(quads);
        }
    }
}
