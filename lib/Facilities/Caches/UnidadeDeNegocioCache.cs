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
        private List<UnidadeDeNegocioDTO> itens = new List<UnidadeDeNegocioDTO>();

        protected override void Carrega() => itens = ContabilidadeGerencial.ListaUnidadesDeNegocio(Login.SessionId);

        public List<UnidadeDeNegocioDTO> Unidades { get { Garante(); return itens; } }

        public UnidadeDeNegocioDTO Consulta(int? id) => id == null ? null : Unidades.FirstOrDefault(u => u.Id == id);
    }
}
