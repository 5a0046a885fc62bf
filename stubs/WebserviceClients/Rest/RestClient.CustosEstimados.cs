// Stand-in for the server's routes of screen 281: the estimated costs per crop year, harvest and product.
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        [Rota("GraosAPI/CustosEstimadosDeProdutosAgricolas")]
        private static List<CustoEstimadoDeProdutoAgricolaDTO> custosEstimadosDeProdutosAgricolas(string sessionId, int idAnoAgricola, string safra) =>
            Graos.ListaCustosEstimadosDeProdutosAgricolas(sessionId, idAnoAgricola, safra);

        [Rota("GraosAPI/CustosEstimadosDeProdutosAgricolas/Salva")]
        private static void salvaCustosEstimadosDeProdutosAgricolas(string sessionId, List<CustoEstimadoDeProdutoAgricolaDTO> custos) =>
            Graos.SalvaCustosEstimadosDeProdutosAgricolas(sessionId, custos);
    }
}
