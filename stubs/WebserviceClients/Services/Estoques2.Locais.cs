// Stand-in for the server's stock service: the storage places of the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Estoques2
    {
        public static List<LocalDeArmazenagemDTO> ListaLocaisDeArmazenagem(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem"));
        }
    }
}
