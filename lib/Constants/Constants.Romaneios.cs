// Framework: the fixed option lists of the cargo slips (purposes and origin types).
using System.Collections.Generic;

namespace Constants
{
    public static partial class Constants
    {
        public static class FinalidadesDeRomaneios
        {
            public static readonly List<string> Itens = new List<string> { "ARMAZENAGEM", "ENTREGA" };
        }

        public static class OrigensDeRomaneios
        {
            public static readonly List<string> Itens = new List<string> { "LAVOURA", "ARMAZÉM" };
        }
    }
}
