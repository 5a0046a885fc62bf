// Framework: a field (lavoura) as offered for choice.
namespace DataTransfer.Proxy
{
    public class LavouraProxy
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public override string ToString() => Descricao;
    }
}
