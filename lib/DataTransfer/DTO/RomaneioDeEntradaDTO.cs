// Framework: an entry slip (a field slip weighed only at the destination) and its discounts.
namespace DataTransfer.DTO
{
    public class RomaneioDeEntradaDTO
    {
        public class Desconto
        {
            public int Id { get; set; }
            public int IdRomaneio { get; set; }
            public int IdVariavel { get; set; }
            public bool IsDescontoFixado { get; set; }
            public string NomeDoParametro { get; set; }
            public decimal PercentagemDesconto { get; set; }
            public decimal PercentagemObservada { get; set; }
            public int PesoBase { get; set; }
            public int PesoDesconto { get; set; }
            public string Tipo { get; set; }
        }
    }
}
