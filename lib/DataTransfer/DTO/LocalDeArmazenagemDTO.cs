// Framework: a storage place (silo, warehouse).
namespace DataTransfer.DTO
{
    public class LocalDeArmazenagemDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdEmpresa { get; set; }
        public string InscricaoEstadual { get; set; }
        public bool ControlarEstoquePorLote { get; set; }
        public bool ArmazenaGraos { get; set; }
    }
}
