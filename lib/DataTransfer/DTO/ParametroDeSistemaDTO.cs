// Framework: a system parameter (name and value).
namespace DataTransfer.DTO
{
    public class ParametroDeSistemaDTO
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
    }
}
