// Framework: an accounting account.

namespace DataTransfer.DTO
{
    public class ContaContabilDTO
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public bool ExigeCentroDeCustos { get; set; }
        public bool Analitica { get; set; }
        public string Caption => $"{Codigo} - {Nome}";
    }
}
