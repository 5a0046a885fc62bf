// Framework: the filter of the storage cost list (0 = every place / product).
namespace DataTransfer.DTO
{
    public class FiltroDeCustosDeArmazenagemDTO
    {
        public int IdItemDeEstoque { get; set; }
        public int IdLocalDeArmazenagem { get; set; }
        public Quinzena QuinzenaInicial { get; set; }
        public Quinzena QuinzenaFinal { get; set; }
    }
}
