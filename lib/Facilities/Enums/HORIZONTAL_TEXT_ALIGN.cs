// Framework: the horizontal alignment of a PDF cell's text.
namespace Facilities.Enums
{
    public enum HORIZONTAL_TEXT_ALIGN
    {
        LEFT,
        CENTER,
        RIGHT
    }
}
