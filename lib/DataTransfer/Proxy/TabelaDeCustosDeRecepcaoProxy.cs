// Framework: the summary of a reception-cost table the lists show (no bands).
namespace DataTransfer.Proxy
{
    public class TabelaDeCustosDeRecepcaoProxy
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdItemDeEstoque { get; set; }
        public bool Ativa { get; set; }
    }
}
