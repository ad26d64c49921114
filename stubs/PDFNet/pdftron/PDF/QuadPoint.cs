// Stand-in for the PDF SDK's pdftron.PDF.QuadPoint (managed API): the four corners of a quadrilateral.
namespace pdftron.PDF
{
    public class QuadPoint
    {
        public Point p1;
        public Point p2;
        public Point p3;
        public Point p4;

        public QuadPoint(Point p11, Point p22, Point p33, Point p44)
        {
            p1 = p11;
            p2 = p22;
            p3 = p33;
            p4 = p44;
        }
    }
}
