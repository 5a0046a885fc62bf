// Framework: the kinds of stock item.
namespace Constants.VO
{
    public static class TipoDeEstoqueVO
    {
        public const string ProdutoAgricola = "PRODUTO AGRÍCOLA";
        public const string Insumo = "INSUMO";
    }
}
