// Framework: a client or supplier.
namespace DataTransfer.DTO
{
    public class ClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool IsCliente { get; set; }
        public bool IsFornecedor { get; set; }
        public bool Ativo { get; set; }

        public string NomeFantasia { get; set; }

        public bool Transportadora { get; set; }

        public string CnpjCpf { get; set; }

        public string FormaDeCobranca { get; set; }
    }
}
