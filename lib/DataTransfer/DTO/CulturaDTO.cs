// Framework: a crop (soybean, corn ...), the grouping of the grain products.
namespace DataTransfer.DTO
{
    public class CulturaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }

        public int? IdContaCulturasEmFormacao { get; set; }

        public int? IdContaCmv { get; set; }

        public double PesoEspecifico { get; set; }
    }
}
