// Framework: base of the PDF builders: one document written to memory.
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public class BasicPdfWriter
    {
        protected Document document;
        protected PdfWriter writer;
        protected PdfPTable table;
        private MemoryStream memoryStream;

        protected const int HORIZONTAL_ALIGN_LEFT = Element.ALIGN_LEFT;
        protected const int HORIZONTAL_ALIGN_CENTER = Element.ALIGN_CENTER;
        protected const int HORIZONTAL_ALIGN_RIGHT = Element.ALIGN_RIGHT;
        protected const int VERTICAL_ALIGN_CENTER = Element.ALIGN_MIDDLE;
        protected static readonly BaseColor TABLE_HEADER_BACKGROUND_COLOR = new BaseColor(230, 230, 230);
        protected static readonly Font ARIAL_8_NORMAL = FontFactory.GetFont(FontFactory.HELVETICA, 8);
        protected static readonly Font ARIAL_8_BOLD = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 8);
        protected static readonly Font ARIAL_10_BOLD = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10);
        protected Font currentFont = ARIAL_8_NORMAL;

        /// <summary>Adds a cell of the current font to the current table, with a border on each side whose flag is set.</summary>
        protected void AddCell(string texto, int alinhamento, bool esquerda, bool topo, bool direita, bool base_)
        {
            var cell = new PdfPCell(new Phrase(texto ?? string.Empty, currentFont))
            {
                HorizontalAlignment = alinhamento,
                VerticalAlignment = table.DefaultCell.VerticalAlignment,
                Padding = table.DefaultCell.PaddingLeft,
                Colspan = table.DefaultCell.Colspan,
                BorderWidth = 0.5f,
                Border = (esquerda ? Rectangle.LEFT_BORDER : 0) | (topo ? Rectangle.TOP_BORDER : 0) | (direita ? Rectangle.RIGHT_BORDER : 0) | (base_ ? Rectangle.BOTTOM_BORDER : 0)
            };
            table.AddCell(cell);
        }

        protected void initDocument(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            memoryStream = new MemoryStream();
            document = new Document(pageSize, marginLeft, marginRight, marginTop, marginBottom);
            writer = PdfWriter.GetInstance(document, memoryStream);
            writer.CloseStream = false;
        }

        public MemoryStream GetMemoryStream()
        {
            memoryStream.Position = 0;
            return memoryStream;
        }
    }
}
