// Framework: an entry slip (a field slip weighed only at the destination) and its discounts.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// The slip carries ids together with display names (NomeDo… fields), so a screen can show it
    /// without lookups. No weight or freight value is computed here, and each is stored as sent.
    /// </summary>
    public class RomaneioDeEntradaDTO
    {
        public int Id { get; set; }
        public int IdProdutor { get; set; }
        public string NomeDoProdutor { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public int IdItemDeEstoque { get; set; }
        public string NomeDoItemDeEstoque { get; set; }
        public int IdLocalDeArmazenagem { get; set; }
        public string NomeDoLocalDeArmazenagem { get; set; }
        /// <summary>
        /// RomaneiosDTO.Denormaliza compares a TipoDeOrigem with "LAVOURA". IdLavoura and IdPesagem
        /// are nullable because a slip may have no field or weighing linked.
        /// </summary>
        public string TipoDeOrigem { get; set; }
        public int? IdLavoura { get; set; }
        public int? IdPesagem { get; set; }
        public int? IdTabelaDeClassificacao { get; set; }
        public int? IdDeterminacaoDeUmidade { get; set; }
        public DateTime? DataDaEntrada { get; set; }
        public int? NumeroRomaneioOrigem { get; set; }
        public string NumeroNotaFiscalOrigem { get; set; }
        /// <summary>
        /// All weights are whole numbers. This class ties none of them together, so the sender
        /// keeps them consistent.
        /// </summary>
        public int PesoBruto { get; set; }
        public int Tara { get; set; }
        public int PesoLiquido { get; set; }
        public int PesoDesconto { get; set; }
        public int PesoLimpoESeco { get; set; }
        public decimal ValorUnitario { get; set; }
        public int? IdMotorista { get; set; }
        public string NomeDoMotorista { get; set; }
        public string PlacaDoVeiculo1 { get; set; }
        public string PlacaDoVeiculo2 { get; set; }
        public int? IdTransportadora { get; set; }
        public string NomeDaTransportadora { get; set; }
        public string NumeroDoConhecimento { get; set; }
        public decimal FretePorTonelada { get; set; }
        public int PesoBaseFrete { get; set; }
        public decimal ValorBrutoFrete { get; set; }
        public int PesoBaseDescontoFrete { get; set; }
        /// <summary>
        /// The same field exists on ItemDeEstoqueDTO.
        /// </summary>
        public decimal PrecoReferenciaDescontoFrete { get; set; }
        public decimal ValorDescontoFrete { get; set; }
        public decimal ValorLiquidoFrete { get; set; }
        public int? IdContaContabilFrete { get; set; }
        public string DescricaoDaContaContabilFrete { get; set; }
        public int? IdCentroDeCustos { get; set; }
        public string NomeDoCentroDeCustos { get; set; }
        public decimal PMSUmido { get; set; }
        public decimal PMSSeco { get; set; }
        public bool DeclarouSojaIntacta { get; set; }
        public string NumeroTesteSojaIntacta { get; set; }
        public bool TesteSojaIntactaPositivo { get; set; }
        /// <summary>
        /// The lot is a whole LoteDeEstoqueDTO with its number and expiry date, not just an id.
        /// </summary>
        public LoteDeEstoqueDTO Lote { get; set; }
        /// <summary>
        /// These container and discard quantities are nullable, so a slip may leave any of them
        /// unset.
        /// </summary>
        public int? NumeroDeContentores { get; set; }
        public decimal? PesoPorContentor { get; set; }
        public int? QuantidadeDescartePreLimpeza { get; set; }
        public int? QuantidadeDescarteDeColheita { get; set; }
        public int? QuantidadeDescarteDeEmbalamento { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Descontos starts empty rather than null.
        /// </summary>
        public List<Desconto> Descontos { get; set; } = new List<Desconto>();

        /// <summary>
        /// A discount line keeps the observed percentage, the discount percentage, the base weight
        /// and the discounted weight, all as sent. Nothing here computes one from another.
        /// </summary>
        public class Desconto
        {
            public int Id { get; set; }
            public int IdRomaneio { get; set; }
            public int IdVariavel { get; set; }
            public bool IsDescontoFixado { get; set; }
            public string NomeDoParametro { get; set; }
            public decimal PercentagemDesconto { get; set; }
            public decimal PercentagemObservada { get; set; }
            public int PesoBase { get; set; }
            public int PesoDesconto { get; set; }
            public string Tipo { get; set; }
        }
    }
}
