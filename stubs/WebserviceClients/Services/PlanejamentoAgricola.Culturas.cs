// Stand-in for the server's farming plan service: the cultures, kept in the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class PlanejamentoAgricola
    {
        public static List<CulturaDTO> ListaCulturas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<CulturaDTO>("culturas"));
        }
    }
}
