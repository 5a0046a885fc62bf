// Framework: cache of the clients and suppliers.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    /// <summary>
    /// Loaded on first use through CacheBase. The derived lists below are rebuilt on each read.
    /// </summary>
    public class ClienteFornecedorCache : CacheBase
    {
        private List<ClienteFornecedorDTO> clientesFornecedores = new List<ClienteFornecedorDTO>();

        /// <summary>
        /// Atualiza replaces the whole list with the server's order, without sorting.
        /// </summary>
        protected override void Carrega() => clientesFornecedores = Vendas.ListaClientesFornecedores(Login.SessionId);

        public List<ClienteFornecedorDTO> ClientesFornecedores { get { Garante(); return clientesFornecedores; } }

        /// <summary>
        /// Keeps only records that are both suppliers and active.
        /// </summary>
        public List<ClienteFornecedorDTO> FornecedoresAtivos => ClientesFornecedores.Where(c => c.IsFornecedor && c.Ativo).ToList();

        /// <summary>
        /// A null id returns null without touching the list, so it does not trigger a load. An
        /// unknown id also gives null.
        /// </summary>
        public ClienteFornecedorDTO Consulta(int? id) => id == null ? null : ClientesFornecedores.FirstOrDefault(c => c.Id == id);

        private List<ClienteFornecedorDTO> itens = new List<ClienteFornecedorDTO>();

        /// <summary>
        /// No Ativo filter, so inactive carriers are included, unlike FornecedoresAtivos.
        /// </summary>
        public List<ClienteFornecedorDTO> Transportadoras => ClientesFornecedores.Where(c => c.Transportadora).ToList();
    }
}
