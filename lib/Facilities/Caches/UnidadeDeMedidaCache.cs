// Framework: cache of the units of measure.
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;
using System.Linq;

namespace Facilities.Caches
{
    public class UnidadeDeMedidaCache : CacheBase
    {
        private List<UnidadeDeMedidaDTO> unidades = new List<UnidadeDeMedidaDTO>();

        /// <summary>
        /// Replaces the unidades list with the units the service returns for the current session.
        /// </summary>
        protected override void Carrega() => unidades = Estoques2.ListaUnidadesDeMedida(Login.SessionId);

        private List<UnidadeDeMedidaDTO> itens = new List<UnidadeDeMedidaDTO>();

        public List<UnidadeDeMedidaDTO> Unidades { get { Garante(); return itens; } }

        /// <summary>
        /// A null id returns null at once, without reading Unidades and so without calling Garante;
        /// otherwise it returns the first unit with that id, or null.
        /// </summary>
        public UnidadeDeMedidaDTO Consulta(int? id) => id == null ? null : Unidades.FirstOrDefault(u => u.Id == id);
    }
}
