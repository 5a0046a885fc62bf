// Framework: makes PDF table cells with a default font and a horizontal alignment.
using Facilities.Enums;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace AlsaRel.Infra
{
    public class CellFactory
    {
        public Font DefaultFont { get; set; } = FontFactory.GetFont(FontFactory.HELVETICA, 8);

        public PdfPCell NewCell(string texto, HORIZONTAL_TEXT_ALIGN alinhamento = HORIZONTAL_TEXT_ALIGN.LEFT) =>
            new PdfPCell(new Phrase(texto ?? string.Empty, DefaultFont))
            {
                HorizontalAlignment = alinhamento == HORIZONTAL_TEXT_ALIGN.RIGHT ? Element.ALIGN_RIGHT : alinhamento == HORIZONTAL_TEXT_ALIGN.CENTER ? Element.ALIGN_CENTER : Element.ALIGN_LEFT,
                VerticalAlignment = Element.ALIGN_MIDDLE,
                BorderWidth = 0.5f,
                Padding = 3
            };
    }
}
