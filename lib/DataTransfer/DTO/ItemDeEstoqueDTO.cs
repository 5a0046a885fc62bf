// Framework: a stock item (the grain products).
namespace DataTransfer.DTO
{
    /// <summary>
    /// The Tipo and Ativo initializers make a new item an agricultural-product type from
    /// TipoDeEstoqueVO, marked active, unless the sender sets something else.
    /// </summary>
    public class ItemDeEstoqueDTO : Facilities.Interfaces.IItemNomeado
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int? IdCultura { get; set; }
        public string Tipo { get; set; } = Constants.VO.TipoDeEstoqueVO.ProdutoAgricola;
        public bool Ativo { get; set; } = true;

        public bool ControlarEstoquePorLote { get; set; }

        public decimal PrecoReferenciaDescontoFrete { get; set; }
    }
}
