// Stand-in for the server's accounting service: the companies, accounts and cost centres kept in the store.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class ContabilidadeGerencial
    {
        public static List<EmpresaDTO> ListaEmpresas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<EmpresaDTO>("empresas"));
        }

        public static List<ContaContabilDTO> ListaContasContabeis(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ContaContabilDTO>("contasContabeis"));
        }

        public static List<CentroDeCustosDTO> ListaCentrosDeCustos(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<CentroDeCustosDTO>("centrosDeCustos"));
        }
    }
}
