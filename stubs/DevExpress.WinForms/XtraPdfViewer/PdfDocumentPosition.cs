// Stand-in for DevExpress WinForms (see README): the DevExpress.Pdf position types the PDF viewer hands to the forms.
namespace DevExpress.Pdf
{
    // A point in PDF user space: points (1/72 inch), origin at the bottom-left of the page.
    public struct PdfPoint
    {
        public PdfPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }

        public override string ToString() => "(" + X + ", " + Y + ")";
    }

    // A page (1-based) and a point on it, as returned by PdfViewer.GetDocumentPosition.
    public class PdfDocumentPosition
    {
        public PdfDocumentPosition(int pageNumber, PdfPoint point)
        {
            PageNumber = pageNumber;
            Point = point;
        }

        public int PageNumber { get; }
        public PdfPoint Point { get; }
    }
}
