// Framework: cache of the stock items.
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ItemDeEstoqueCache : CacheBase
    {
        private List<ItemDeEstoqueDTO> itens = new List<ItemDeEstoqueDTO>();

        protected override void Carrega() => itens = Estoques2.ListaItensDeEstoque(Login.SessionId);

        public List<ItemDeEstoqueDTO> Itens { get { Garante(); return itens; } }

        /// <summary>
        /// Each read filters Itens into a new list; Produtos is built on this one, so it holds only
        /// active items.
        /// </summary>
        public List<ItemDeEstoqueDTO> ItensAtivos => Itens.Where(i => i.Ativo).ToList();

        /// <summary>The active agricultural products (the grains).</summary>
        public List<ItemDeEstoqueDTO> Produtos => ItensAtivos.Where(i => i.Tipo == TipoDeEstoqueVO.ProdutoAgricola).ToList();

        /// <summary>
        /// Returns null when id is null or no item matches; if ids repeat, the first match wins.
        /// </summary>
        public ItemDeEstoqueDTO Consulta(int? id) => Itens.FirstOrDefault(i => i.Id == id);

        /// <summary>
        /// Unlike Produtos, picks items by a set IdCultura rather than by Tipo, and keeps the
        /// inactive ones.
        /// </summary>
        public List<ItemDeEstoqueDTO> ProdutosAgricolas => Itens.Where(i => i.IdCultura != null).ToList();
    }
}
