// Framework: one row of the grain movement report (059), summed from the cargo slips.
namespace Domain.view
{
    public class ViewMovimentacaoDeGraos
    {
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public string NomeItemDeEstoque { get; set; }
        public string TipoDeOrigem { get; set; }
        public string Finalidade { get; set; }
        public string LocalDeOrigem { get; set; }
        public string LocalDeDestino { get; set; }
        public int PesoLiquidoFinalOrigem { get; set; }
        public int PesoLiquidoFinalDestino { get; set; }
        public int DiferencaOrigemDestino => PesoLiquidoFinalOrigem - PesoLiquidoFinalDestino;
    }
}
