// Stand-in for the server's change log query: the logged operations on one record of a table (the table named as the screens title it).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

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
    }
}
