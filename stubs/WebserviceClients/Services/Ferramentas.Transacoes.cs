// Stand-in for the server's change log query: the logged operations on one record of a table (the table named as the screens title it).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        public static List<Transacao> ListaTransacoes(string sessionId, string objeto, int idDoObjeto)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<Transacao>("transacoes").Where(t => t.IdObjeto == idDoObjeto && chave(t.Objeto) == chave(objeto)).OrderBy(t => t.Id).ToList());
        }

        private static string chave(string nome) =>
            new string((nome ?? "").Normalize(NormalizationForm.FormD).Where(c => char.IsLetterOrDigit(c) && CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).ToUpperInvariant();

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
