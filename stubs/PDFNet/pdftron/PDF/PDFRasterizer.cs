// Stand-in for the PDF SDK's pdftron.PDF.PDFRasterizer (managed API): only its color post-processing mode,
// which the viewer hands over as a number.
namespace pdftron.PDF
{
    public class PDFRasterizer
    {
        public enum ColorPostProcessMode
        {
            e_postprocess_none = 0,
            e_postprocess_invert = 1
        }
    }
}
