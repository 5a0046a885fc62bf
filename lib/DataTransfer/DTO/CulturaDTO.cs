// Framework: a culture (crop) of the farming plan.
namespace DataTransfer.DTO
{
    public class CulturaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
