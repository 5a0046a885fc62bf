// Framework: makes the bordered cells of the PDF tables, in the default font.
using Facilities.Enums;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    /// <summary>
    /// Makes table cells with a 0.5 black border, padding 3 and vertical centring, in DefaultFont;
    /// a change of DefaultFont affects only cells made afterwards.
    /// </summary>
    public class CellFactory
    {
        public Font DefaultFont { get; set; } = FontFactory.GetFont(FontFactory.HELVETICA, 8, Font.NORMAL);

        public PdfPCell NewCell(string texto) => NewCell(texto, Element.ALIGN_LEFT);

        /// <summary>
        /// The enum value is passed on as the int alignment code of iTextSharp's Element constants.
        /// </summary>
        public PdfPCell NewCell(string texto, HORIZONTAL_TEXT_ALIGN alinhamento) => NewCell(texto, (int)alinhamento);

        /// <summary>
        /// A null text gives an empty cell instead of failing.
        /// </summary>
        public PdfPCell NewCell(string texto, int alinhamento) => new PdfPCell(new Phrase(texto ?? string.Empty, DefaultFont))
        {
            HorizontalAlignment = alinhamento,
            VerticalAlignment = Element.ALIGN_MIDDLE,
            BorderWidth = 0.5f,
            BorderColor = BaseColor.Black,
            Padding = 3
        };
    }
}
