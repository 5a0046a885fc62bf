// Framework: a period of days, from the first to the last date.
using System;

namespace DataTransfer.DTO
{
    public class BasicPeriodoDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }

        public BasicPeriodoDTO() { }

        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal)
        {
            DataInicial = dataInicial;
            DataFinal = dataFinal;
        }

        public string Descricao => $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}";

        public bool Contem(DateTime data) => data.Date >= DataInicial.Date && data.Date <= DataFinal.Date;

        public BasicPeriodoDTO Clone() => new BasicPeriodoDTO(DataInicial, DataFinal);

        public static void Copy(BasicPeriodoDTO origem, BasicPeriodoDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
        }
    }
}
