// Framework: a group of stock items.
namespace DataTransfer.DTO
{
    public class GrupoDeEstoqueDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
