// Framework: cache of the stock groups.
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class GrupoDeEstoqueCache : CacheBase
    {
        private List<GrupoDeEstoqueDTO> grupos = new List<GrupoDeEstoqueDTO>();

        /// <summary>
        /// Replaces the whole list with the stock groups the service returns for the current
        /// session, dropping whatever an earlier load held.
        /// </summary>
        protected override void Carrega() => grupos = Estoques2.ListaGruposDeEstoque(Login.SessionId);
    }
}
