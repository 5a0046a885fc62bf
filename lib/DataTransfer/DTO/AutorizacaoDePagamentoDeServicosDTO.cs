// Framework: a payment authorization of services (freights...) to a supplier: the accounts payable it creates, in instalments.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AutorizacaoDePagamentoDeServicosDTO
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int IdFornecedor { get; set; }
        public string NomeDoFornecedor { get; set; }
        public string TipoDeServico { get; set; }
        public decimal ValorAutorizado { get; set; }
        public List<int> IdsOrigens { get; set; } = new List<int>();
        public int NumeroDeParcelas { get; set; }
        public string FormaDeCobranca { get; set; }
        public string Observacoes { get; set; }
        public List<Parcela> Parcelas { get; set; } = new List<Parcela>();

        public class Parcela
        {
            public int NumeroParcela { get; set; }
            public DateTime DataVencimento { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
