// Stand-in for the server's farm planning service: the crops, kept in the store.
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
