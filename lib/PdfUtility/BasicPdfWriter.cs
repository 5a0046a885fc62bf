// Framework: base of the PDF builders: one document written to memory.
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    /// <summary>
    /// Base of the PDF builders: a subclass calls initDocument first, sets reportTitle before
    /// initPageHeader, assigns table itself (it is not created here) before any AddCell, and reads
    /// the result from GetMemoryStream.
    /// </summary>
    public class BasicPdfWriter
    {
        protected Document document;
        protected PdfWriter writer;
        protected PdfPTable table;
        private MemoryStream memoryStream;

        public const int HORIZONTAL_ALIGN_LEFT = Element.ALIGN_LEFT;
        public const int HORIZONTAL_ALIGN_CENTER = Element.ALIGN_CENTER;
        public const int HORIZONTAL_ALIGN_RIGHT = Element.ALIGN_RIGHT;
        public const int VERTICAL_ALIGN_CENTER = Element.ALIGN_MIDDLE;

        /// <summary>
        /// The field names say Arial, but every one of these fonts is built from the Helvetica
        /// faces.
        /// </summary>
        public static readonly Font ARIAL_8_NORMAL = FontFactory.GetFont(FontFactory.HELVETICA, 8, Font.NORMAL);
        public static readonly Font ARIAL_8_BOLD = FontFactory.GetFont(FontFactory.HELVETICA, 8, Font.BOLD);
        /// <summary>
        /// Bold here comes from the HELVETICA_BOLD face with NORMAL style, while ARIAL_8_BOLD asks
        /// Helvetica with the BOLD style.
        /// </summary>
        public static readonly Font ARIAL_10_BOLD = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10, Font.NORMAL);
        public static readonly BaseColor TABLE_HEADER_BACKGROUND_COLOR = new BaseColor(230, 230, 230);
        public static readonly Font ARIAL_6_NORMAL = FontFactory.GetFont(FontFactory.HELVETICA, 6, Font.NORMAL);
        public static readonly Font ARIAL_6_BOLD = FontFactory.GetFont(FontFactory.HELVETICA, 6, Font.BOLD);
        public static readonly BaseColor TABLE_HEADER_BORDER_COLOR = BaseColor.Gray;
        public static readonly BaseColor TABLE_BODY_BORDER_COLOR = BaseColor.LightGray;
        public static readonly BaseColor TABLE_BODY_BACKGROUND_COLOR = BaseColor.White;
        public const float TABLE_HEADER_BORDER_WIDTH = 0.5f;
        public const float TABLE_BODY_BORDER_WIDTH = 0.5f;
        public const string NUMERIC_ONLY_CELL_FORMAT = "#,##0";
        public const string NUMERIC_2_DIGITS_CELL_FORMAT = "#,##0.00";
        public const string DATE_CELL_FORMAT = "dd/MM/yyyy";
        public const string TEXT_CELL_FORMAT = "";

        /// <summary>
        /// Indexed by the option of getPageSize, so the order of this array is the numbering of the
        /// options.
        /// </summary>
        private static readonly Rectangle[] pageSizes = { PageSize.A4, PageSize.Letter, PageSize.Legal, PageSize.A3 };

        protected string reportTitle;
        /// <summary>
        /// Font used by every AddCell overload; a subclass changes it before adding cells to switch
        /// size or weight.
        /// </summary>
        protected Font currentFont = ARIAL_8_NORMAL;

        /// <summary>Adds a cell with the text in the current font to the current table, with the borders asked for (left, top, right, bottom); colspan and padding come from the table's default cell.</summary>
        protected void AddCell(string texto, int alinhamento, bool bordaEsquerda, bool bordaSuperior, bool bordaDireita, bool bordaInferior)
        {
            // A null text becomes an empty phrase. Padding copies the default cell's left padding
            // to all four sides and PaddingTop then overrides the top: a default cell with left 2
            // and top 4 gives 2 at left, right and bottom and 4 on top. The border flags are
            // combined with OR, so with all four false the cell has no border.
            var cell = new PdfPCell(new Phrase(texto ?? string.Empty, currentFont))
            {
                HorizontalAlignment = alinhamento,
                VerticalAlignment = VERTICAL_ALIGN_CENTER,
                Colspan = table.DefaultCell.Colspan,
                Padding = table.DefaultCell.PaddingLeft,
                PaddingTop = table.DefaultCell.PaddingTop,
                BorderWidth = 0.5f,
                BorderColor = BaseColor.Black,
                Border = (bordaEsquerda ? Rectangle.LEFT_BORDER : 0) | (bordaSuperior ? Rectangle.TOP_BORDER : 0)
                       | (bordaDireita ? Rectangle.RIGHT_BORDER : 0) | (bordaInferior ? Rectangle.BOTTOM_BORDER : 0)
            };
            // A ready cell is added, so of the default cell's settings only those copied above
            // apply.
            table.AddCell(cell);
        }

        protected void initDocument(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            // A new stream for each document; any earlier stream is no longer referenced by this
            // object.
            memoryStream = new MemoryStream();
            document = new Document(pageSize, marginLeft, marginRight, marginTop, marginBottom);
            writer = PdfWriter.GetInstance(document, memoryStream);
            // With CloseStream false, closing the document leaves the memory stream open, so
            // GetMemoryStream can still read it afterwards.
            writer.CloseStream = false;
        }

        protected void initPageHeader()
        {
            // Centred title with a line under it; the phrase takes reportTitle's value at this
            // call, so a later change of the field does not reach the header.
            document.Header = new HeaderFooter(new Phrase(reportTitle, ARIAL_8_BOLD), false) { Alignment = Element.ALIGN_CENTER, Border = Rectangle.BOTTOM_BORDER };
        }

        protected void initPageFooter(string texto)
        {
            // The true argument appends the page number after the text, so the footer text
            // "Relatório" prints "Relatório - página 3" on page 3.
            document.Footer = new HeaderFooter(new Phrase(texto + " - página ", ARIAL_8_NORMAL), true) { Alignment = Element.ALIGN_RIGHT, Border = Rectangle.TOP_BORDER };
        }

        protected void AddCell(string texto, int alinhamentoHorizontal)
        {
            // The alignment is set on the default cell and stays there, so later cells added
            // through the default cell, including the one-argument AddCell, keep it.
            table.DefaultCell.HorizontalAlignment = alinhamentoHorizontal;
            table.AddCell(new Phrase(texto, currentFont));
        }

        /// <summary>Adds a cell with the text in the current font, laid out as the table's default cell.</summary>
        protected void AddCell(string texto)
        {
            // Alignment and the other layout come from the default cell as last changed, for
            // example by the two-argument overload.
            table.AddCell(new Phrase(texto ?? string.Empty, currentFont));
        }

        /// <summary>The paper of the option (0 A4, 1 Letter, 2 Legal, 3 A3, as PdfBuilder numbers them); A4 when unknown.</summary>
        protected Rectangle getPageSize(int option) => option >= 0 && option < pageSizes.Length ? pageSizes[option] : PageSize.A4;

        /// <summary>
        /// Rewinds before returning so the caller reads from the start; the same stream is returned
        /// each time, and a caller's read moves its position.
        /// </summary>
        public MemoryStream GetMemoryStream()
        {
            memoryStream.Position = 0;
            return memoryStream;
        }
    }
}
