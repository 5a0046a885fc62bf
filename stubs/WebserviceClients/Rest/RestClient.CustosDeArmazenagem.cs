// Stand-in for the server's web API: the routes of the storage costs (screen 162).
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        /// <summary>
        /// In this stub every storage-cost route runs the matching Graos method in the same
        /// process, so no request reaches the server and no network failure can occur. The three
        /// void routes give no answer to the caller.
        /// </summary>
        [Rota("GraosAPI/CustosDeArmazenagem/Lista")]
        private static List<CustoDeArmazenagemDTO> listaCustosDeArmazenagem(string sessionId, FiltroDeCustosDeArmazenagemDTO filtro) => Graos.ListaCustosDeArmazenagem(sessionId, filtro);

        [Rota("GraosAPI/CustosDeArmazenagem/Calcula")]
        private static void calculaCustosDeArmazenagem(string sessionId, ParametrosCustosDeArmazenagemDTO parametros) => Graos.CalculaCustosDeArmazenagem(sessionId, parametros);

        [Rota("GraosAPI/CustosDeArmazenagem/SalvaQuebrasTecnicas")]
        private static void salvaQuebrasTecnicas(string sessionId, int[] ids) => Graos.SalvaQuebrasTecnicas(sessionId, ids);

        [Rota("GraosAPI/CustosDeArmazenagem/SalvaTransferenciaDeRetencoes")]
        private static void salvaTransferenciaDeRetencoes(string sessionId, TransferenciaDeRetencaoDTO transferencia) => Graos.SalvaTransferenciaDeRetencoes(sessionId, transferencia);

        [Rota("GraosAPI/CustosDeArmazenagem/ExcluiTransferenciaDeRetencoes")]
        private static void excluiTransferenciaDeRetencoes(string sessionId, int[] ids) => Graos.ExcluiTransferenciaDeRetencoes(sessionId, ids);
    }
}
