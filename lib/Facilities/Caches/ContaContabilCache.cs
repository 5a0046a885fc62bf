// Framework: cache of the contas (ContaContabilDTO).
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ContaContabilCache : CacheBase
    {
        private List<ContaContabilDTO> itens = new List<ContaContabilDTO>();

        protected override void Carrega() => itens = ContabilidadeGerencial.ListaContasContabeis(Login.SessionId).OrderBy(c => c.Codigo).ToList();

        public List<ContaContabilDTO> Contas { get { Garante(); return itens; } }

        public ContaContabilDTO ConsultaContaPorId(int? id) => id == null ? null : Contas.FirstOrDefault(c => c.Id == id);
    }
}
