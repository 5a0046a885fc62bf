// Stand-in for the server's stock service: stock items, units of measure and stock groups, kept in the store.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Estoques2
    {
        public static List<ItemDeEstoqueDTO> ListaItensDeEstoque(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque"));
        }

        public static List<UnidadeDeMedidaDTO> ListaUnidadesDeMedida(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<UnidadeDeMedidaDTO>("unidadesDeMedida"));
        }

        public static List<GrupoDeEstoqueDTO> ListaGruposDeEstoque(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<GrupoDeEstoqueDTO>("gruposDeEstoque"));
        }
    }
}
