// Stand-in for the sign-in service: opens a session for a user of dados/usuarios.json (no password) and hands out that user's permitted operations.
using System.Collections.Generic;
using System.Linq;

namespace WebserviceClients.Services
{
    public static class Seguranca
    {
        public static string AbreSessao(string usuario) => Servidor.AbreSessao(usuario);

        public static List<OperacaoDoServidor> ListaOperacoesPermitidas(string sessionId) => Servidor.Copia(Servidor.Usuario(sessionId).Operacoes);
    }
}
