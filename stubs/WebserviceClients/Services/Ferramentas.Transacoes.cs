// Stand-in for the server's change log query: the transactions of one object, by the object names the screens use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        /// <summary>The store's table of each object name the screens ask for.</summary>
        private static readonly Dictionary<string, string> tabelasDosObjetos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "CARGAS DE GRÃOS", "romaneios" },
        };

        public static List<Transacao> ListaTransacoesPorObjeto(string sessionId, string objeto, int idObjeto)
        {
            Servidor.Usuario(sessionId);
            var tabela = tabelasDosObjetos.TryGetValue(objeto, out string nome) ? nome : objeto;
            return Servidor.Copia(Servidor.Tabela<Transacao>("transacoes").Where(t => t.Objeto == tabela && t.IdObjeto == idObjeto).OrderBy(t => t.Data).ToList());
        }
    }
}
