// Framework: a farm of the group (Ativa is 1 for an active farm).
namespace Domain.entity
{
    public class Fazenda : BasicEntity
    {
        public string Nome { get; set; }
        public int Ativa { get; set; }

        public int Id { get; set; }

        public int IdEmpresa { get; set; }

        public string InscricaoEstadual { get; set; }

        public string Caption => Nome;
    }
}
