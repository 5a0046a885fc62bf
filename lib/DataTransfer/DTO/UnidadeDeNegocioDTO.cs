// Framework: a business unit of the company.
namespace DataTransfer.DTO
{
    public class UnidadeDeNegocioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
