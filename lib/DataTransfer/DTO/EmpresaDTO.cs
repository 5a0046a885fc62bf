// Framework: a company of the group.

namespace DataTransfer.DTO
{
    public class EmpresaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativa { get; set; }
        public byte[] Logotipo { get; set; }
    }
}
