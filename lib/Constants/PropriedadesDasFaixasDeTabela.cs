// Framework: the property names of a band of a reception-cost table, for change notices.
namespace Constants
{
    public static class PropriedadesDasFaixasDeTabela
    {
        public const string Id = "Id";
        public const string Umidade = "Umidade";
        public const string CustoPorTonelada = "CustoPorTonelada";
        public const string PercDeRetencao = "PercDeRetencao";
    }
}
