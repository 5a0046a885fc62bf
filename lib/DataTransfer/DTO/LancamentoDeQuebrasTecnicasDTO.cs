// Framework: technical losses posted to the stock records, one item per place and lot.
namespace DataTransfer.DTO
{
    public class LancamentoDeQuebrasTecnicasDTO
    {
        public class Item
        {
            public int IdLocalDeArmazenagem { get; set; }
            public LoteDTO Lote { get; set; }
            public decimal QuantidadeEmEstoque { get; set; }
            public decimal PercentagemQuebra { get; set; }
            public decimal QuantidadeQuebra { get; set; }
        }

        public class LoteDTO
        {
            public string Numero { get; set; }
        }
    }
}
