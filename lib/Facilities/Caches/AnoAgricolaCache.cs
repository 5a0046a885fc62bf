// Framework: cache of the crop years.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class AnoAgricolaCache : CacheBase
    {
        private List<AnoAgricolaDTO> anosAgricolas = new List<AnoAgricolaDTO>();

        /// <summary>
        /// Sorted by DataInicial descending, so the latest-starting crop year comes first.
        /// </summary>
        protected override void Carrega() => anosAgricolas = ContabilidadeGerencial.ListaAnosAgricolas(Login.SessionId).OrderByDescending(a => a.DataInicial).ToList();

        /// <summary>
        /// The first read loads through Garante. Later reads reuse the list until Atualiza is
        /// called.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolas { get { Garante(); return anosAgricolas; } }

        /// <summary>
        /// Builds a new filtered list on every call, keeping the newest-first order.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolasAtivos => AnosAgricolas.Where(a => a.Ativo).ToList();

        /// <summary>
        /// A null id matches nothing, so the result is null, as it is for an unknown id.
        /// </summary>
        public AnoAgricolaDTO Consulta(int? id) => AnosAgricolas.FirstOrDefault(a => a.Id == id);
    }
}
