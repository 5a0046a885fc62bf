// Framework: the fonts the screens share.
using System.Drawing;

namespace GRBase.generico
{
    public static class Fontes
    {
        public static Font Regular { get; } = new Font("Tahoma", 8.25F, FontStyle.Regular);
        public static Font Bold { get; } = new Font("Tahoma", 8.25F, FontStyle.Bold);
    }
}
