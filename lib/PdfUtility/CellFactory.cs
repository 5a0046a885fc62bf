// Framework: makes PDF table cells with a default font and a horizontal alignment (an Element.ALIGN_* value or HORIZONTAL_TEXT_ALIGN).
using Facilities.Enums;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public class CellFactory
    {
        public Font DefaultFont { get; set; } = FontFactory.GetFont(FontFactory.HELVETICA, 8);

        public PdfPCell NewCell(string texto, int alinhamento) =>
            new PdfPCell(new Phrase(texto ?? string.Empty, DefaultFont))
            {
                HorizontalAlignment = alinhamento,
                VerticalAlignment = Element.ALIGN_MIDDLE,
                BorderWidth = 0.5f,
                Padding = 3
            };

        public PdfPCell NewCell(string texto, HORIZONTAL_TEXT_ALIGN alinhamento = HORIZONTAL_TEXT_ALIGN.LEFT) =>
            NewCell(texto, alinhamento == HORIZONTAL_TEXT_ALIGN.RIGHT ? Element.ALIGN_RIGHT : alinhamento == HORIZONTAL_TEXT_ALIGN.CENTER ? Element.ALIGN_CENTER : Element.ALIGN_LEFT);
    }
}
