// Framework: a truck scale and the layout its tickets are printed in ("79mm" or "A4").
namespace DataTransfer.Proxy
{
    public class BalancaProxy
    {
        public int Id { get; set; }
        public string Prefixo { get; set; }
        public string Nome { get; set; }
        public string LayoutTicket { get; set; }
    }
}
