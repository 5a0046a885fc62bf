// Framework: cache of the itens (ItemDeEstoqueDTO).
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ItemDeEstoqueCache : CacheBase
    {
        private List<ItemDeEstoqueDTO> itens = new List<ItemDeEstoqueDTO>();

        protected override void Carrega() => itens = Estoques2.ListaItensDeEstoque(Login.SessionId).OrderBy(i => i.Nome).ToList();

        public List<ItemDeEstoqueDTO> Itens { get { Garante(); return itens; } }

        public List<ItemDeEstoqueDTO> ProdutosAgricolas => Itens.Where(i => i.IdCultura != null).ToList();

        public ItemDeEstoqueDTO Consulta(int? id) => id == null ? null : Itens.FirstOrDefault(i => i.Id == id);
    }
}
