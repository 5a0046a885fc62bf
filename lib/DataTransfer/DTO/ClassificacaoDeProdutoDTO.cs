// Framework: a grading of a product (readings and discounts by the classification table).
using System.Collections.Generic;
using DataTransfer.Interfaces;

namespace DataTransfer.DTO
{
    public class ClassificacaoDeProdutoDTO : IResultadoDeClassificacaoDeGraos
    {
        public int Id { get; set; }
        public int? QuantidadeBase { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdVariavel { get; set; }
            public bool IsDescontoFixado { get; set; }
            public decimal Leitura { get; set; }
            public decimal PercentagemDesconto { get; set; }
            public int QuantidadeBase { get; set; }
            public int QuantidadeDesconto { get; set; }
        }
    }
}
