// Framework: a cargo slip (romaneio) as the server stores it.
using System;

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
        public int? IdLavoura { get; set; }
        public DateTime? DataDaSaida { get; set; }
        public DateTime? DataDaEntrada { get; set; }
        public int PesoLiquidoFinalOrigem { get; set; }
        public int PesoLiquidoFinalDestino { get; set; }
        public string NotaFiscal { get; set; }
        public string PlacaDoVeiculo { get; set; }
        public string NomeDoMotorista { get; set; }
        public int? PesoLiquidoDestino { get; set; }
        public decimal? Umidade { get; set; }
    }
}
