// Framework: cache of the stock items.
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ItemDeEstoqueCache : CacheBase
    {
        private List<ItemDeEstoqueDTO> itens = new List<ItemDeEstoqueDTO>();

        protected override void Carrega() => itens = Estoques2.ListaItensDeEstoque(Login.SessionId);
    }
}
