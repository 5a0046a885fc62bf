// Framework: cache of the clientesFornecedores (ClienteFornecedorDTO).
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ClienteFornecedorCache : CacheBase
    {
        private List<ClienteFornecedorDTO> itens = new List<ClienteFornecedorDTO>();

        protected override void Carrega() => itens = Financeiro.ListaClientesFornecedores(Login.SessionId).OrderBy(c => c.NomeFantasia).ToList();

        public List<ClienteFornecedorDTO> ClientesFornecedores { get { Garante(); return itens; } }

        public List<ClienteFornecedorDTO> Transportadoras => ClientesFornecedores.Where(c => c.Transportadora).ToList();

        public ClienteFornecedorDTO Consulta(int? id) => id == null ? null : ClientesFornecedores.FirstOrDefault(c => c.Id == id);
    }
}
