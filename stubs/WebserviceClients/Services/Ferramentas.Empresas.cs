// Stand-in for the server's tools service: the group's companies.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        public static List<EmpresaDTO> ListaEmpresas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<EmpresaDTO>("empresas"));
        }
    }
}
