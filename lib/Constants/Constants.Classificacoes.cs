// Framework: the module's constant lists: operation types of gradings and of weighings/slips.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace Constants
{
    public static partial class Constants
    {
        public static class TipoDeClassificacaoDeProduto
        {
            /// <summary>
            /// A new list is built on every read, so a caller that changes the list it gets changes
            /// only its own copy; the order is own-production reception, third-party reception,
            /// then shipment.
            /// </summary>
            public static List<string> Tipos => new List<string> { ClassificacaoDeProdutoDTO.RecepcaoDeProducaoPropria, ClassificacaoDeProdutoDTO.RecepcaoDeProducaoDeTerceiros, ClassificacaoDeProdutoDTO.Expedicao };
        }

        public static class TiposDeRomaneios
        {
            /// <summary>
            /// Slip types reuse the grading types, so each read also returns a fresh list.
            /// </summary>
            public static List<string> Tipos => TipoDeClassificacaoDeProduto.Tipos;
        }
    }
}
