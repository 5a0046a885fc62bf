// Stand-in for the server's management accounting service: the chart of accounts and the business units of the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class ContabilidadeGerencial
    {
        public static List<UnidadeDeNegocioDTO> ListaUnidadesDeNegocio(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<UnidadeDeNegocioDTO>("unidadesDeNegocio"));
        }
    }
}
