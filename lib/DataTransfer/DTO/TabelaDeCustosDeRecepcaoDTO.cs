// Framework: a reception-cost table of a product: per moisture band (up to Umidade %), the cost per ton and the retention percentage.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class TabelaDeCustosDeRecepcaoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdItemDeEstoque { get; set; }
        public bool Ativa { get; set; }
        public byte[] TimeStamp { get; set; }
        public List<Faixa> Faixas { get; set; } = new List<Faixa>();

        public class Faixa
        {
            public int Id { get; set; }
            public decimal Umidade { get; set; }
            public decimal CustoPorTonelada { get; set; }
            public decimal PercDeRetencao { get; set; }
        }
    }
}
