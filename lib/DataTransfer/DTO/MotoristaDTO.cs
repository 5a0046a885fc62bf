// Framework: a truck driver known from earlier slips.

namespace DataTransfer.DTO
{
    public class MotoristaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Caption => Nome;
    }
}
