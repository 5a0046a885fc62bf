// Framework: a customer or supplier (also carriers).

namespace DataTransfer.DTO
{
    public class ClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string NomeFantasia { get; set; }
        public bool Transportadora { get; set; }
    }
}
