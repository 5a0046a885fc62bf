// Stand-in for the server's tools service: the change log of one record.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        /// <summary>The log entries of the record, oldest first; the object is matched without case, accents or spaces ("CLASSIFICAÇÕES DE PRODUTOS" is the table "classificacoesDeProdutos").</summary>
        public static List<Transacao> ListaTransacoes(string sessionId, string objeto, int id)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<Transacao>("transacoes").Where(t => t.IdObjeto == id && normaliza(t.Objeto) == normaliza(objeto)).OrderBy(t => t.Id).ToList());
        }

        private static string normaliza(string nome) => new string((nome ?? "").Normalize(NormalizationForm.FormD)
            .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark && !char.IsWhiteSpace(c)).ToArray()).ToLowerInvariant();
    }
}
