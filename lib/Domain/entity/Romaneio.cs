// Framework: a cargo slip (romaneio) as the server stores it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;

namespace Domain.entity
{
    /// <summary>
    /// Holds one cargo slip's origin and destination weighings, classification discounts, freight
    /// figures and document numbers. Every member is a plain settable property. Only
    /// DiferencaPesosLiquidosFinais is computed here.
    /// </summary>
    public class Romaneio
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public int IdItemDeEstoque { get; set; }
        public string NomeDoItemDeEstoque { get; set; }
        public string TipoDeOrigem { get; set; }
        public string Finalidade { get; set; }
        /// <summary>
        /// Nullable ids mark optional references. Each has a matching name property that is filled
        /// separately, so an id and its name can disagree if only one is set.
        /// </summary>
        public int? IdLocalOrigem { get; set; }
        public string NomeDoLocalDeOrigem { get; set; }
        public int? IdLocalDeArmazenagem { get; set; }
        public string NomeDoLocalDeArmazenagem { get; set; }
        public string NomeDoLocalDeDestino { get; set; }
        public int? IdFazenda { get; set; }
        public string NomeDaFazenda { get; set; }
        public DateTime DataDaSaida { get; set; }
        public DateTime DataDaEntrada { get; set; }
        /// <summary>
        /// The final net weights are stored as given. Nothing here derives them from gross, tare or
        /// discounts, but DiferencaPesosLiquidosFinais reads both.
        /// </summary>
        public int PesoLiquidoFinalOrigem { get; set; }
        public int PesoLiquidoFinalDestino { get; set; }
        public int? IdLavoura { get; set; }
        public string CodigoDoTalhao { get; set; }
        public string NomeDoTalhao { get; set; }
        public int IdCultura { get; set; }
        public string NomeDaCultura { get; set; }
        public string NomeDaVariedade { get; set; }
        public decimal AreaDaLavoura { get; set; }
        public string UnidadeDeArea { get; set; }
        public int? IdProdutor { get; set; }
        public string NomeDoProdutor { get; set; }
        public string InscricaoEstadual { get; set; }
        public int? IdCliente { get; set; }
        public string NomeDoCliente { get; set; }
        public int? IdContrato { get; set; }
        public string CaptionDoContrato { get; set; }
        public string NumeroDoContrato { get; set; }
        public int? IdTabelaDeClassificacao { get; set; }
        public decimal PrecoDePauta { get; set; }
        public string MetodoDePesagem { get; set; }
        public decimal AlturaParaCubagem { get; set; }
        public decimal LarguraParaCubagem { get; set; }
        public decimal ComprimentoParaCubagem { get; set; }
        public int? IdPesagem { get; set; }
        public string DescricaoDaPesagem { get; set; }
        public int? NumeroRomaneioOrigem { get; set; }
        public int? NumeroRomaneioDestino { get; set; }
        public string NumeroNotaFiscalOrigem { get; set; }
        public string NumeroNotaFiscalDestino { get; set; }
        /// <summary>
        /// Gross, tare, net and discounted weights are stored independently for each side. This
        /// class does not check that net equals gross minus tare.
        /// </summary>
        public int PesoBrutoOrigem { get; set; }
        public int TaraOrigem { get; set; }
        public int PesoLiquidoOrigem { get; set; }
        public int PesoDescontadoNaOrigem { get; set; }
        public int PesoBrutoDestino { get; set; }
        public int TaraDestino { get; set; }
        public int PesoLiquidoDestino { get; set; }
        public int PesoDescontadoNoDestino { get; set; }
        /// <summary>
        /// Destination minus origin, so a loss shows as negative. For example, origin 30000 and
        /// destination 29500 give -500. The subtraction runs in int before widening to decimal.
        /// ViewMovimentacaoDeGraos.DiferencaOrigemDestino uses the opposite sign.
        /// </summary>
        public decimal DiferencaPesosLiquidosFinais => PesoLiquidoFinalDestino - PesoLiquidoFinalOrigem;
        /// <summary>
        /// A BindingList, so bound grids see rows added or removed. Both lists start empty rather
        /// than null, but the setters can replace them.
        /// </summary>
        public BindingList<DescontoEmRomaneio> DescontosNaOrigem { get; set; } = new BindingList<DescontoEmRomaneio>();
        public BindingList<DescontoEmRomaneio> DescontosNoDestino { get; set; } = new BindingList<DescontoEmRomaneio>();
        public string NomeDoMotorista { get; set; }
        public string PlacaDoVeiculo1 { get; set; }
        public string PlacaDoVeiculo2 { get; set; }
        public int? IdTransportadora { get; set; }
        public string NomeDaTransportadora { get; set; }
        public string NumeroDoConhecimento { get; set; }
        public string SerieDoConhecimento { get; set; }
        public decimal FretePorTonelada { get; set; }
        public string FormaDeCalculoFrete { get; set; }
        public decimal PrecoReferenciaDescontoFrete { get; set; }
        public int PesoBaseFrete { get; set; }
        public int PesoBaseDescontoFrete { get; set; }
        /// <summary>
        /// Gross, discount and net freight values are set separately. No relation between them is
        /// computed in this class.
        /// </summary>
        public decimal ValorBrutoFrete { get; set; }
        public decimal ValorDescontoFrete { get; set; }
        public decimal ValorLiquidoFrete { get; set; }
        public DateTime? DataFechamentoFrete { get; set; }
        public int? IdAutorizacaoDePagamentoDoFrete { get; set; }
        public bool ContabilizarFreteSeHouver { get; set; }
        /// <summary>
        /// Starts empty. Holds the accounting entries for the freight.
        /// </summary>
        public List<LancamentoContabilDTO.Partida> DebitosDoFrete { get; set; } = new List<LancamentoContabilDTO.Partida>();
        public string Observacoes { get; set; }
        public int? IdFatura { get; set; }
        public int? IdDeterminacaoDeUmidade { get; set; }
        /// <summary>
        /// No default, so it stays null until assigned.
        /// </summary>
        public LoteDeEstoqueDTO Lote { get; set; }
        public bool DeclarouSojaIntacta { get; set; }
        public string NumeroTesteSojaIntacta { get; set; }
        public bool TesteSojaIntactaPositivo { get; set; }

        /// <summary>The document numbers of the slip the server checks for use on other slips.</summary>
        public NumerosDeDocumentosDeRomaneioDTO ExtraiNumerosDosDocumentos() => new NumerosDeDocumentosDeRomaneioDTO
        {
            IdRomaneio = Id,
            IdEmpresa = IdProdutor ?? IdEmpresa,
            NumeroRomaneioOrigem = NumeroRomaneioOrigem,
            NumeroRomaneioDestino = NumeroRomaneioDestino,
            NumeroNotaFiscalOrigem = NumeroNotaFiscalOrigem,
            NumeroNotaFiscalDestino = NumeroNotaFiscalDestino
        };
        public decimal ValorUnitario { get; set; }
        public int? IdMotorista { get; set; }
        public int? IdContaContabilFrete { get; set; }
        public string DescricaoDaContaContabilFrete { get; set; }
        public int? IdCentroDeCustos { get; set; }
        public string NomeDoCentroDeCustos { get; set; }
        public decimal PMSUmido { get; set; }
        public decimal PMSSeco { get; set; }
        /// <summary>
        /// These counts are nullable, which keeps "not given" (null) apart from zero.
        /// </summary>
        public int? NumeroDeContentores { get; set; }
        public decimal? PesoPorContentor { get; set; }
        public int? QuantidadeDescartePreLimpeza { get; set; }
        public int? QuantidadeDescarteDeColheita { get; set; }
        public int? QuantidadeDescarteDeEmbalamento { get; set; }
    }
}
