// Framework: a business unit (child units take postings; Ativa says whether it is in use).
using Facilities.Interfaces;

namespace DataTransfer.DTO
{
    public class UnidadeDeNegocioDTO : IItemNomeado
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int? IdUnidadeMae { get; set; }
        public bool Ativa { get; set; }
    }
}
