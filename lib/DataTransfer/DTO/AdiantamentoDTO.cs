// Framework: an advance paid to a carrier or driver, with what is still open of it.
using System;

namespace DataTransfer.DTO
{
    public class AdiantamentoDTO
    {
        public int Id { get; set; }
        public int? IdFornecedor { get; set; }
        public string NomeDoMotorista { get; set; }
        public DateTime Data { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public decimal Saldo { get; set; }
    }
}
