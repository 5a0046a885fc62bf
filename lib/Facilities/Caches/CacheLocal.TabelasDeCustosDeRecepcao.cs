// Framework: the screen-side cache of the reception-cost tables (read from the server when empty; null empties it).
using System.Collections.Generic;
using DataTransfer.Proxy;
using WebserviceClients.Rest;

namespace Facilities.Caches
{
    public static partial class CacheLocal
    {
        private static List<TabelaDeCustosDeRecepcaoProxy> tabelasDeCustosDeRecepcao;

        public static List<TabelaDeCustosDeRecepcaoProxy> TabelasDeCustosDeRecepcao
        {
            get => tabelasDeCustosDeRecepcao ??= RestClient.Get<List<TabelaDeCustosDeRecepcaoProxy>>("GraosAPI/TabelasDeCustosDeRecepcao/Tabelas");
            set => tabelasDeCustosDeRecepcao = value;
        }
    }
}
