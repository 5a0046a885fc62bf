// Framework: one row of the grain classification report (079): a load's readings and discounts at origin and destination.
using System;

namespace Domain.view
{
    /// <summary>
    /// One flat report row per slip. Each classification parameter appears as four columns: a
    /// decimal reading and an int discount, at origin and at destination.
    /// </summary>
    public class ViewDescontoPorCarga
    {
        public int IdRomaneio { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable DataDaSaida on Romaneio.
        /// </summary>
        public DateTime? DataDaSaida { get; set; }
        public string PlacaDoVeiculo1 { get; set; }
        public string Origem { get; set; }
        public string Finalidade { get; set; }
        /// <summary>
        /// The document numbers are text in this row, while Romaneio keeps NumeroRomaneioOrigem as
        /// int?.
        /// </summary>
        public string NumeroRomaneioOrigem { get; set; }
        public string NumeroNotaFiscalOrigem { get; set; }
        public string NumeroNotaFiscalDestino { get; set; }
        public string ArmazemDeOrigem { get; set; }
        public string Fazenda { get; set; }
        public string Talhao { get; set; }
        /// <summary>
        /// Text here, while Romaneio holds AreaDaLavoura as a decimal with a separate unit.
        /// </summary>
        public string AreaDePlantio { get; set; }
        public string Cultura { get; set; }
        public string Variedade { get; set; }
        public string Cliente { get; set; }
        public string Destino { get; set; }
        /// <summary>
        /// Each reading is decimal and each discount is int, matching the types of
        /// PercentagemObservada and PesoDesconto in DescontoEmRomaneio.
        /// </summary>
        public decimal UmidadeOrigem { get; set; }
        public int DescontoUmidadeOrigem { get; set; }
        public decimal UmidadeDestino { get; set; }
        public int DescontoUmidadeDestino { get; set; }
        public decimal ImpurezasOrigem { get; set; }
        public int DescontoImpurezasOrigem { get; set; }
        public decimal ImpurezasDestino { get; set; }
        public int DescontoImpurezasDestino { get; set; }
        public decimal AvariadosOrigem { get; set; }
        public int DescontoAvariadosOrigem { get; set; }
        public decimal AvariadosDestino { get; set; }
        public int DescontoAvariadosDestino { get; set; }
        public decimal ArdidosEAvariadosOrigem { get; set; }
        public int DescontoArdidosEAvariadosOrigem { get; set; }
        public decimal ArdidosEAvariadosDestino { get; set; }
        public int DescontoArdidosEAvariadosDestino { get; set; }
        public decimal EsverdeadosOrigem { get; set; }
        public int DescontoEsverdeadosOrigem { get; set; }
        public decimal EsverdeadosDestino { get; set; }
        public int DescontoEsverdeadosDestino { get; set; }
        public decimal PartidosOrigem { get; set; }
        public int DescontoPartidosOrigem { get; set; }
        public decimal PartidosDestino { get; set; }
        public int DescontoPartidosDestino { get; set; }
        public decimal QuebradosOrigem { get; set; }
        public int DescontoQuebradosOrigem { get; set; }
        public decimal QuebradosDestino { get; set; }
        public int DescontoQuebradosDestino { get; set; }
        public decimal RendimentoOrigem { get; set; }
        public int DescontoRendimentoOrigem { get; set; }
        public decimal RendimentoDestino { get; set; }
        public int DescontoRendimentoDestino { get; set; }
        public decimal InteirosOrigem { get; set; }
        public int DescontoInteirosOrigem { get; set; }
        public decimal InteirosDestino { get; set; }
        public int DescontoInteirosDestino { get; set; }
        /// <summary>
        /// Nullable ints here, whereas Romaneio stores PMSUmido and PMSSeco as decimal.
        /// </summary>
        public int? PMSUmido { get; set; }
        public int? PMSSeco { get; set; }
        /// <summary>
        /// The weights are ints, as in Romaneio. Nothing in this row ties net, discounted and final
        /// weights together.
        /// </summary>
        public int PesoLiquidoOrigem { get; set; }
        public int PesoLiquidoDestino { get; set; }
        public int PesoDescontadoNaOrigem { get; set; }
        public int PesoDescontadoNoDestino { get; set; }
        public int PesoLiquidoFinalOrigem { get; set; }
        public int PesoLiquidoFinalDestino { get; set; }
        /// <summary>
        /// PercRetencao and Retencao are filled independently. This class computes neither from the
        /// other.
        /// </summary>
        public decimal PercRetencao { get; set; }
        public int Retencao { get; set; }
    }
}
