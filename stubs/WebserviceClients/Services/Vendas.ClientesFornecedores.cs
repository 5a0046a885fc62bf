// Stand-in for the server's sales service (clients and suppliers), over the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Vendas
    {
        public static List<ClienteFornecedorDTO> ListaClientesFornecedores(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ClienteFornecedorDTO>("clientesFornecedores"));
        }
    }
}
