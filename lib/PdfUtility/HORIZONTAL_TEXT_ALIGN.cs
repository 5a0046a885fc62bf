// Framework: horizontal alignment of a PDF cell's text.
namespace PdfUtility
{
    public enum HORIZONTAL_TEXT_ALIGN
    {
        LEFT = iTextSharp.text.Element.ALIGN_LEFT,
        CENTER = iTextSharp.text.Element.ALIGN_CENTER,
        RIGHT = iTextSharp.text.Element.ALIGN_RIGHT
    }
}
