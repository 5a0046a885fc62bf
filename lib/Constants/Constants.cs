// Framework: the fixed option lists of the grain module (purposes and origin types of cargo slips).
using System.Collections.Generic;

namespace Constants
{
    public static class Constants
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
