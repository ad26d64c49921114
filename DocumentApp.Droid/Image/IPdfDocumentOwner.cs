/*
 * Gives access to the current PDF view control, the current PDFDoc and a document id.
 */
using DocumentApp.Droid.Controls;

namespace DocumentApp.Droid.Image
{
    public interface IPdfDocumentOwner
    {
        CustomPDFViewCtrl CurrentPDFViewCtrl { get; }

        pdftron.PDF.PDFDoc CurrentPdfDocument { get; }

        int DocumentId { get; }
    }
}
