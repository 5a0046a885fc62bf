// Framework: a stock item (the grain products).
namespace DataTransfer.DTO
{
    public class ItemDeEstoqueDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int? IdCultura { get; set; }
        public bool ControlarEstoquePorLote { get; set; }
        public decimal PrecoReferenciaDescontoFrete { get; set; }
    }
}
