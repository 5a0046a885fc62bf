// Stand-in for the server's "GraosAPI" routes of the grain freights and their payment authorization.
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        [Rota("GraosAPI/Fretes")]
        private static FretesDeGraosDTO fretes(string sessionId, int idAnoAgricola, string safra) => Graos.ListaFretes(sessionId, idAnoAgricola, safra);

        [Rota("GraosAPI/ListaFretesIdentificados")]
        private static FretesDeGraosDTO listaFretesIdentificados(string sessionId, List<int> ids) => Graos.ListaFretesIdentificados(sessionId, ids);

        /// <summary>
        /// In this stub the freight payment authorization is answered in-process by Financeiro,
        /// unlike the other freight routes here, which are answered by Graos.
        /// </summary>
        [Rota("GraosAPI/Fretes/AutorizaPagamento")]
        private static int autorizaPagamentoDeFretes(string sessionId, AutorizacaoDePagamentoDeServicosDTO autorizacao) => Financeiro.AutorizaPagamentoDeServicos(sessionId, autorizacao);
    }
}
