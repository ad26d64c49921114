// Stand-in for the PDF SDK's pdftron.PDF.Point (managed API): a point in page, canvas or screen coordinates.
namespace pdftron.PDF
{
    public class Point
    {
        public double x;
        public double y;

        public Point(double px, double py)
        {
            x = px;
            y = py;
        }
    }
}
