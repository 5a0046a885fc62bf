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
