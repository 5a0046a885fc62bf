// Framework: a crop culture (soja, milho, ...).
namespace DataTransfer.DTO
{
    public class CulturaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
