// Framework: the fixed option lists of the reception and storage costs.
using System.Collections.Generic;

namespace Constants
{
    public static partial class Constants
    {
        public static class FormasDeCobrancaDeCustosDeRecepcao
        {
            public const string Monetaria = "Monetária";
            public const string Retencao = "Retenção de produto";
            public static List<string> Formas => new List<string> { Monetaria, Retencao };
        }

        public static class FormasDeCobrancaDeCustosDeArmazenagem
        {
            public const string Monetaria = "Monetária";
            public const string Retencao = "Retenção de produto";
            public static List<string> Formas => new List<string> { Monetaria, Retencao };
        }
    }
}
