// Stand-in for the server's web API: the routes of the reception-cost tables.
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        [Rota("GraosAPI/TabelasDeCustosDeRecepcao/Tabelas")]
        private static List<TabelaDeCustosDeRecepcaoProxy> tabelasDeCustosDeRecepcao(string sessionId) => Graos.ListaTabelasDeCustosDeRecepcao(sessionId);

        [Rota("GraosAPI/TabelasDeCustosDeRecepcao/Tabela")]
        private static TabelaDeCustosDeRecepcaoDTO tabelaDeCustosDeRecepcao(string sessionId, int id) => Graos.ConsultaTabelaDeCustosDeRecepcao(sessionId, id);

        [Rota("GraosAPI/TabelasDeCustosDeRecepcao/SalvaTabela")]
        private static IdentificadorDTO salvaTabelaDeCustosDeRecepcao(string sessionId, TabelaDeCustosDeRecepcaoDTO tabela) => Graos.SalvaTabelaDeCustosDeRecepcao(sessionId, tabela);

        [Rota("GraosAPI/TabelasDeCustosDeRecepcao/ExcluiTabela")]
        private static void excluiTabelaDeCustosDeRecepcao(string sessionId, int id) => Graos.ExcluiTabelaDeCustosDeRecepcao(sessionId, id);
    }
}
