// Stand-in for the server's tools service: the user's preferences and the system parameters, kept in the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        public static Dictionary<string, string> ConsultaPreferencias(string sessionId) => new Dictionary<string, string>(Servidor.Usuario(sessionId).Preferencias);

        public static void SalvaPreferencia(string sessionId, string chave, string valor) => Servidor.Usuario(sessionId).Preferencias[chave] = valor;

        public static List<ParametroDeSistemaDTO> ListaParametrosDeSistema(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ParametroDeSistemaDTO>("parametros"));
        }
    }
}
