// Framework: a period of days, as the screens edit and describe it.
using System;

namespace DataTransfer.DTO
{
    public class PeriodoDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }

        public string Descricao => $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}";

        public PeriodoDTO Clone() => new PeriodoDTO { DataInicial = DataInicial, DataFinal = DataFinal };
    }
}
