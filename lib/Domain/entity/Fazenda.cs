// Framework: a farm.

namespace Domain.entity
{
    public class Fazenda
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string Nome { get; set; }
        public string InscricaoEstadual { get; set; }
        public bool Ativa { get; set; }
        public string Caption => Nome;
    }
}
