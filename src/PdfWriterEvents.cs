using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ReadCsv_Report1
{
    /// <summary>
    /// Page event of the exports: writes the text it is given at the top centre of every page,
    /// inside the 50-point top margin.
    /// </summary>
    class PdfWriterEvents : PdfPageEventHelper
    {
        private string headerText;

        public PdfWriterEvents(string text)
        {
            headerText = text;
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            ColumnText.ShowTextAligned(writer.DirectContent, Element.ALIGN_CENTER, new Phrase(headerText),
                document.PageSize.Width / 2, document.PageSize.Height - 30, 0);
        }
    }
}
