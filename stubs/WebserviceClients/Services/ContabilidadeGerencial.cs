// Stand-in for the server's management accounting service, over the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class ContabilidadeGerencial
    {
        public static List<AnoAgricolaDTO> ListaAnosAgricolas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<AnoAgricolaDTO>("anosAgricolas"));
        }
    }
}
