// Framework: a period of days, as the screens edit and describe it.
namespace DataTransfer.DTO
{
    public class PeriodoDTO : BasicPeriodoDTO
    {
        public new PeriodoDTO Clone() => new PeriodoDTO { DataInicial = DataInicial, DataFinal = DataFinal };
    }
}
