// Framework: a storage place (silo, warehouse).
namespace DataTransfer.DTO
{
    /// <summary>
    /// For a new place, ArmazenaGraos and CalculaCustosDeArmazenagem both start true and
    /// ControlarEstoquePorLote starts false, unless the sender sets otherwise.
    /// </summary>
    public class LocalDeArmazenagemDTO : Facilities.Interfaces.IItemNomeado
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool ArmazenaGraos { get; set; } = true;
        public bool CalculaCustosDeArmazenagem { get; set; } = true;

        public int IdEmpresa { get; set; }

        public string InscricaoEstadual { get; set; }

        public bool ControlarEstoquePorLote { get; set; }
    }
}
