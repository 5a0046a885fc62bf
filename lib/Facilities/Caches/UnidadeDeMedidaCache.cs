// Framework: cache of the units of measure.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class UnidadeDeMedidaCache : CacheBase
    {
        private List<UnidadeDeMedidaDTO> itens = new List<UnidadeDeMedidaDTO>();

        protected override void Carrega() => itens = Estoques2.ListaUnidadesDeMedida(Login.SessionId);

        public List<UnidadeDeMedidaDTO> Unidades { get { Garante(); return itens; } }

        public UnidadeDeMedidaDTO Consulta(int? id) => id == null ? null : Unidades.FirstOrDefault(u => u.Id == id);
    }
}
