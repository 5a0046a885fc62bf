// Framework: a farm of the group (Ativa is 1 for an active farm).
namespace Domain.entity
{
    public class Fazenda : BasicEntity
    {
        public string Nome { get; set; }
        public int Ativa { get; set; }
    }
}
