// Stand-in for the server's finance service: customers, suppliers and carriers kept in the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        public static List<ClienteFornecedorDTO> ListaClientesFornecedores(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ClienteFornecedorDTO>("clientesFornecedores"));
        }
    }
}
