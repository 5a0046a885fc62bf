// Framework: the crop year and harvest whose estimated costs screen 281 shows (kept in the user's preferences).
namespace DataTransfer.DTO
{
    public class FiltroDosCustosEstimadosDeProdutosAgricolasDTO
    {
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
    }
}
