// Framework: a culture (soy, corn...) with its accounts and specific weight.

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
