// Stand-in for the server's tools service: the change log of one record (the object named as the screens name it, e.g. "CUSTOS DE ARMAZENAGEM" for the table custosDeArmazenagem).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        public static List<Transacao> ListaTransacoes(string sessionId, string objeto, int idObjeto)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<Transacao>("transacoes").Where(t => t.IdObjeto == idObjeto && chave(t.Objeto) == chave(objeto)).ToList());
        }

        private static string chave(string nome) =>
            new string((nome ?? "").Normalize(NormalizationForm.FormD).Where(c => char.IsLetterOrDigit(c) && CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).ToLowerInvariant();
    }
}
