// Framework: a moisture determination (a sample's moisture, impurities, hectolitre weight and damaged grains).
using System;

namespace DataTransfer.DTO
{
    public class DeterminacaoDeUmidadeDTO
    {
        public int Id { get; set; }
        public DateTime DataEHora { get; set; }
        public string NomeDoProduto { get; set; }
        public string NumeroDaAmostra { get; set; }
        public string NumeroDoLote { get; set; }
        public string PlacaDoVeiculo { get; set; }
        public decimal? Umidade { get; set; }
        public decimal? Impurezas { get; set; }
        public decimal? PesoHectolitrico { get; set; }
        public decimal? Avariados { get; set; }
        public decimal? Temperatura { get; set; }
    }
}
