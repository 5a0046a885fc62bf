// Framework: the estimated unit cost of a product in a crop year and harvest.
namespace DataTransfer.DTO
{
    public class CustoEstimadoDeProdutoAgricolaDTO
    {
        public int Id { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public int IdProduto { get; set; }
        public string NomeProduto { get; set; }
        public decimal CustoUnitario { get; set; }
    }
}
