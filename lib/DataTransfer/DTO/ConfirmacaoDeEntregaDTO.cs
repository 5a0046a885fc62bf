// Framework: a delivery confirmation; only its grading part is used here.
using System.Collections.Generic;
using DataTransfer.Interfaces;

namespace DataTransfer.DTO
{
    public class ConfirmacaoDeEntregaDTO
    {
        public Classificacao ClassificacaoDaEntrega { get; set; }

        public class Classificacao : IResultadoDeClassificacaoDeGraos
        {
            public int? QuantidadeBase { get; set; }
            public List<Item> Itens { get; set; } = new List<Item>();

            public class Item
            {
                public int IdVariavel { get; set; }
                public bool IsDescontoFixado { get; set; }
                public decimal? Leitura { get; set; }
                public decimal? PercentagemDesconto { get; set; }
                public int QuantidadeBase { get; set; }
                public int? QuantidadeDesconto { get; set; }
            }
        }

        public int Id { get; set; }
    }
}
