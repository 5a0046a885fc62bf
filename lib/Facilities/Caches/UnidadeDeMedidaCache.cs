// Framework: cache of the units of measure.
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class UnidadeDeMedidaCache : CacheBase
    {
        private List<UnidadeDeMedidaDTO> unidades = new List<UnidadeDeMedidaDTO>();

        protected override void Carrega() => unidades = Estoques2.ListaUnidadesDeMedida(Login.SessionId);
    }
}
