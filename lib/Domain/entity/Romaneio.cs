// Framework: a cargo slip (romaneio) as the server stores it.
using System;
using System.ComponentModel;
using DataTransfer.DTO;

namespace Domain.entity
{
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
        public int? IdLocalOrigem { get; set; }
        public string NomeDoLocalDeOrigem { get; set; }
        public int? IdLocalDeArmazenagem { get; set; }
        public string NomeDoLocalDeArmazenagem { get; set; }
        public string NomeDoLocalDeDestino { get; set; }
        public int? IdFazenda { get; set; }
        public string NomeDaFazenda { get; set; }
        public DateTime? DataDaSaida { get; set; }
        public DateTime? DataDaEntrada { get; set; }
        public int PesoLiquidoFinalOrigem { get; set; }
        public int PesoLiquidoFinalDestino { get; set; }
        public int? IdLavoura { get; set; }
        public string CodigoDoTalhao { get; set; }
        public string NomeDoTalhao { get; set; }
        public int IdCultura { get; set; }
        public string NomeDaCultura { get; set; }
        public string NomeDaVariedade { get; set; }
        public int? IdProdutor { get; set; }
        public string NomeDoProdutor { get; set; }
        public int? IdTabelaDeClassificacao { get; set; }
        public int? IdPesagem { get; set; }
        public int? NumeroRomaneioOrigem { get; set; }
        public string NumeroNotaFiscalOrigem { get; set; }
        public int PesoLiquidoOrigem { get; set; }
        public int PesoBrutoDestino { get; set; }
        public int TaraDestino { get; set; }
        public int PesoLiquidoDestino { get; set; }
        public int PesoDescontadoNoDestino { get; set; }
        public BindingList<DescontoEmRomaneio> DescontosNoDestino { get; set; } = new BindingList<DescontoEmRomaneio>();
        public string NomeDoMotorista { get; set; }
        public string PlacaDoVeiculo1 { get; set; }
        public string PlacaDoVeiculo2 { get; set; }
        public int? IdTransportadora { get; set; }
        public string NomeDaTransportadora { get; set; }
        public string NumeroDoConhecimento { get; set; }
        public decimal FretePorTonelada { get; set; }
        public decimal PrecoReferenciaDescontoFrete { get; set; }
        public int PesoBaseFrete { get; set; }
        public int PesoBaseDescontoFrete { get; set; }
        public decimal ValorBrutoFrete { get; set; }
        public decimal ValorDescontoFrete { get; set; }
        public decimal ValorLiquidoFrete { get; set; }
        public string Observacoes { get; set; }
        public int? IdDeterminacaoDeUmidade { get; set; }
        public LoteDeEstoqueDTO Lote { get; set; }
        public bool DeclarouSojaIntacta { get; set; }
        public string NumeroTesteSojaIntacta { get; set; }
        public bool TesteSojaIntactaPositivo { get; set; }

        public decimal ValorUnitario { get; set; }
        public int? IdMotorista { get; set; }
        public int? IdContaContabilFrete { get; set; }
        public string DescricaoDaContaContabilFrete { get; set; }
        public int? IdCentroDeCustos { get; set; }
        public string NomeDoCentroDeCustos { get; set; }
        public decimal PMSUmido { get; set; }
        public decimal PMSSeco { get; set; }
        public int? NumeroDeContentores { get; set; }
        public int? PesoPorContentor { get; set; }
        public int? QuantidadeDescartePreLimpeza { get; set; }
        public int? QuantidadeDescarteDeColheita { get; set; }
        public int? QuantidadeDescarteDeEmbalamento { get; set; }
    }
}
