// Framework: the property names of the reception-cost table editor, for change notices.
namespace Constants
{
    public static class PropriedadesDaTabelaDeCustosDeRecepcao
    {
        public const string Nome = "Nome";
        public const string IdItemDeEstoque = "IdItemDeEstoque";
        public const string DetalhesFaixas = "DetalhesFaixas";
    }
}
