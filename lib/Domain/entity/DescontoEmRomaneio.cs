// Framework: one discount (classification parameter) of a cargo slip, at origin or destination.

namespace Domain.entity
{
    public class DescontoEmRomaneio
    {
        public int Id { get; set; }
        public int IdRomaneio { get; set; }
        public string Tipo { get; set; }
        public int IdVariavel { get; set; }
        public string NomeDoParametro { get; set; }
        public decimal PercentagemObservada { get; set; }
        public decimal PercentagemDesconto { get; set; }
        public int PesoBase { get; set; }
        public int PesoDesconto { get; set; }
        public bool IsDescontoFixado { get; set; }
    }
}
