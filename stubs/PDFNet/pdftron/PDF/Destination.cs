// Stand-in for the PDF SDK's pdftron.PDF.Destination (managed API): the target of a GoTo action, a page of the
// document.
namespace pdftron.PDF
{
    public class Destination
    {
        private readonly Page _page;

        internal Destination(Page page)
        {
            _page = page;
        }

        public bool IsValid()
        {
            return _page != null;
        }

        public Page GetPage()
        {
            return _page;
        }
    }
}
