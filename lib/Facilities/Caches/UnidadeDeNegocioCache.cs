// Framework: cache of the business units.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class UnidadeDeNegocioCache : CacheBase
    {
        private List<UnidadeDeNegocioDTO> unidades = new List<UnidadeDeNegocioDTO>();

        protected override void Carrega() => unidades = ContabilidadeGerencial.ListaUnidadesDeNegocio(Login.SessionId);

        public List<UnidadeDeNegocioDTO> Unidades { get { Garante(); return unidades; } }

        /// <summary>The active units that have a parent unit (the ones postings go to).</summary>
        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => Unidades.Where(u => u.Ativa && u.IdUnidadeMae.HasValue).ToList();

        public UnidadeDeNegocioDTO Consulta(int? id) => Unidades.FirstOrDefault(u => u.Id == id);

        private List<UnidadeDeNegocioDTO> itens = new List<UnidadeDeNegocioDTO>();
    }
}
