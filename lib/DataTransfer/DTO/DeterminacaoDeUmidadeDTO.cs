// Framework: one reading of the moisture meter (a grain sample of a truck).
using System;

namespace DataTransfer.DTO
{
    public class DeterminacaoDeUmidadeDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public DateTime DataEHora { get; set; }
        public string PlacaDoVeiculo { get; set; }
        public string NumeroDoLote { get; set; }
        public int? NumeroDaAmostra { get; set; }
        public string NomeDoProduto { get; set; }
        public decimal? Umidade { get; set; }
        public decimal? Temperatura { get; set; }
        public decimal? PesoHectolitrico { get; set; }
        public decimal? Impurezas { get; set; }
        public decimal? Avariados { get; set; }

        public static void Copia(DeterminacaoDeUmidadeDTO origem, DeterminacaoDeUmidadeDTO destino)
        {
            destino.Id = origem.Id;
            destino.TimeStamp = origem.TimeStamp;
            destino.DataEHora = origem.DataEHora;
            destino.PlacaDoVeiculo = origem.PlacaDoVeiculo;
            destino.NumeroDoLote = origem.NumeroDoLote;
            destino.NumeroDaAmostra = origem.NumeroDaAmostra;
            destino.NomeDoProduto = origem.NomeDoProduto;
            destino.Umidade = origem.Umidade;
            destino.Temperatura = origem.Temperatura;
            destino.PesoHectolitrico = origem.PesoHectolitrico;
            destino.Impurezas = origem.Impurezas;
            destino.Avariados = origem.Avariados;
        }
    }
}
