// Framework: the property names of a reception-cost table's list row, for change notices.
namespace Constants
{
    public static class PropriedadesDaTabelaDeCustosDeRecepcaoProxy
    {
        public const string ItemDeEstoque = "ItemDeEstoque";
        public const string NomeDoItemDeEstoque = "NomeDoItemDeEstoque";
    }
}
