// Framework: a sales contract.

namespace DataTransfer.DTO
{
    public class ContratoDTO
    {
        public int Id { get; set; }
        public int Numero { get; set; }
        public int IdCliente { get; set; }
        public string NomeDoCliente { get; set; }
        public int IdItemDeEstoque { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoDeVenda { get; set; }
        public string Caption => $"{Numero} - {NomeDoCliente}";
    }
}
