// Framework: cache of the chart of accounts.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ContaContabilCache : CacheBase
    {
        private List<ContaContabilDTO> contas = new List<ContaContabilDTO>();

        /// <summary>
        /// Replaces the whole list with the service's accounts sorted by Classificacao, so Contas
        /// and every lookup see them in classification order.
        /// </summary>
        protected override void Carrega() => contas = ContabilidadeGerencial.ListaContasContabeis(Login.SessionId).OrderBy(c => c.Classificacao).ToList();

        /// <summary>
        /// Hands out the cached list itself, not a copy, so a caller that edits it changes what
        /// later readers see.
        /// </summary>
        public List<ContaContabilDTO> Contas { get { Garante(); return contas; } }

        public ContaContabilDTO ConsultaContaPorId(int id) => Contas.FirstOrDefault(c => c.Id == id);

        private List<ContaContabilDTO> itens = new List<ContaContabilDTO>();
    }
}
