// Framework: a unit of measure.
namespace DataTransfer.DTO
{
    public class UnidadeDeMedidaDTO
    {
        public int Id { get; set; }
        public string Sigla { get; set; }
        public string Nome { get; set; }
    }
}
