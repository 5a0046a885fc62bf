// Stand-in for the server's web API: the routes of the reception-cost tables.
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        private static readonly bool tabelasDeCustosDeRecepcao =
            Registra("GraosAPI/TabelasDeCustosDeRecepcao/Tabelas", (s, a) => Graos.ListaTabelasDeCustosDeRecepcao(s))
            && Registra("GraosAPI/TabelasDeCustosDeRecepcao/Tabela", (s, a) => Graos.ConsultaTabelaDeCustosDeRecepcao(s, a[0].ToObject<int>()))
            && Registra("GraosAPI/TabelasDeCustosDeRecepcao/SalvaTabela", (s, a) => Graos.SalvaTabelaDeCustosDeRecepcao(s, a[0].ToObject<TabelaDeCustosDeRecepcaoDTO>()))
            && Registra("GraosAPI/TabelasDeCustosDeRecepcao/ExcluiTabela", (s, a) => { Graos.ExcluiTabelaDeCustosDeRecepcao(s, a[0].ToObject<int>()); return null; });
    }
}
