// Framework: a crop year.
using System;

namespace DataTransfer.DTO
{
    public class AnoAgricolaDTO
    {
        public int Id { get; set; }
        public string AnoFormatado { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool Ativo { get; set; }
        public int AnoInicial => DataInicial.Year;
    }
}
