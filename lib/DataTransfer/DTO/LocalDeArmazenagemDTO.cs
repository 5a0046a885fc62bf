// Framework: a storage place (silo, warehouse).
namespace DataTransfer.DTO
{
    public class LocalDeArmazenagemDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
